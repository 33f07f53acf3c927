/*
 * Edits the closing details of an operation protocol (close date and time, close reason and who
 * closed it) and checks them before the form is accepted. CustomInitControls binds each of the
 * three controls to its protocol attribute. GetRequiredAttributes also requests each stage's type,
 * because IsValid reads it. IsValid first rejects any missing field, then refuses close reason
 * value 0 unless some stage has type 0 or 4.
 */
using System.Windows.Forms;
using PriteTra.UI.Common;
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.Common;
using AKUZ.Common;
using AKUZ.Entities;


namespace AKUZ.Client
{
    public partial class OperationCloseProtocolForm : AKUZDataForm
    {   
        /// <summary>
        /// Создает новый экземпляр класса OperationCloseProtocolForm
        /// </summary>
        public OperationCloseProtocolForm() : base()
        {
            InitializeComponent();          
        }

        private AKUZ.Entities.OPERATION_PROTOCOL OperationProtocol
        {
            get { return (AKUZ.Entities.OPERATION_PROTOCOL)DataObjectAtPath; }
        }               

        protected override void CustomInitControls()
        {
            this.CloseDateTimeDbcTextBox.SetDataPath(AKUZ.Entities.OPERATION_PROTOCOL.siaCloseDateTime);
            this.Connect(this.CloseDateTimeDbcTextBox);

            this.CloseReasonDbcComboBoxTbl.SetDataPath(AKUZ.Entities.OPERATION_PROTOCOL.sichCloseReason);
            this.Connect(this.CloseReasonDbcComboBoxTbl);

            this.ClosePostVCLibLinkBox.SetDataPath(AKUZ.Entities.OPERATION_PROTOCOL.sipClosePost);
            this.Connect(this.ClosePostVCLibLinkBox);
        }

        public override PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context)
        {
            PathsCollection result = base.GetRequiredAttributes(context);
            // Adds the path from the protocol through its stages to each stage's StageType, so the
            // loop in IsValid has those values to read.
            result.Add(new Path(new ILexem[] {
                AKUZ.Entities.OPERATION_PROTOCOL.sicOperationProtocolStages,
                AKUZ.Entities.OPERATION_PROTOCOL_STAGE.sichStageType }));
            return result;
        }

        public override bool IsValid()
        {
            bool result = base.IsValid();
            // This check runs whatever base.IsValid returned, so a missing field always shows its
            // message and returns false.
            if (OperationProtocol.CloseDateTime.IsNull ||
                OperationProtocol.ClosePost == null ||
                OperationProtocol.CloseReason == null)
            {
                MessageBox.Show("Заполнены не все обязательные поля", "Ошибка");
                return false;
            }
            if (result)
            {
                bool isRadiology = false;
                // Example: for stages of types 2 and 4 the flag is set at the second stage; for
                // types 1 and 3 it stays false, and a close reason of 0 is then refused.
                foreach (OPERATION_PROTOCOL_STAGE stage in OperationProtocol.OperationProtocolStages)
                {
                    if (stage.StageType.Value == 0 || stage.StageType.Value == 4)
                    {
                        isRadiology = true;
                        break;
                    }
                }
                if (!isRadiology)
                {
                    if (OperationProtocol.CloseReason.Value == 0)
                    {
                        MessageBox.Show("Нельзя установить выбранную причину закрытия протокола", "Ошибка");
                        return false;
                    }
                }
            }
            return result;
        }
    }
}
