/*
 * Binds the controls laid out in the designer part to fields of a message record for display and
 * editing. Each control is given a field path and then passed to Connect. Status and request type
 * use drop-down combo boxes, while the message text and the error text sit on two tabs below the
 * header fields.
 */
using System.Windows.Forms;
using AKUZ.Entities;
using VCLib.WinForms.Controls;
using CDEst;
using VCLib.Client.CustomControls.DbcTabControl;

namespace AKUZ.Client
{
    /// <summary>
    /// Форма для ввода и редактирования моделей сообщения во внешнюю систему.
    /// </summary>
    public partial class MessageToDalleniaForm : AKUZDataForm
    {
        public MessageToDalleniaForm()
        {
            InitializeComponent();
        }

        #region ПОЛЯ

        /// <summary>
        /// Модель сообщения, для которого открыта форма.
        /// </summary>
        MESSAGE_TO_DALLENIA MessageToDallenia
        {
            // A direct cast, so a bound object of another non-null type throws
            // InvalidCastException here.
            get { return (MESSAGE_TO_DALLENIA)DataObjectAtPath; }
        }
        #endregion

        /// <summary>
        /// Связывание контролов формы с полями модели.
        /// </summary>
        protected override void CustomInitControls()
        {
            // Every binding below follows the same pair: set the field path, then Connect the
            // control.
            StatusDbcComboBoxTbl.SetDataPath(MESSAGE_TO_ANOTHER_SYSTEM.sichStatus);
            Connect(StatusDbcComboBoxTbl);

            AdressDbcTextBox.SetDataPath(MESSAGE_TO_ANOTHER_SYSTEM.siaAdress);
            Connect(AdressDbcTextBox);

            UsersVCLibLinkBox.SetDataPath(MESSAGE_TO_ANOTHER_SYSTEM.sipUsers);
            Connect(UsersVCLibLinkBox);

            DateSentVCLibDateBox.SetDataPath(MESSAGE_TO_ANOTHER_SYSTEM.siaDateSent);
            Connect(DateSentVCLibDateBox);

            EntitiesVCLibLinkBox.SetDataPath(MESSAGE_TO_ANOTHER_SYSTEM.sipEntities);
            Connect(EntitiesVCLibLinkBox);

            // The designer sets ForceReadOnly on this box, so the object ID is shown but not
            // edited.
            ObjIdDbcTextBox.SetDataPath(MESSAGE_TO_ANOTHER_SYSTEM.siaObjId);
            Connect(ObjIdDbcTextBox);

            RequestTypeDbcComboBoxTbl.SetDataPath(MESSAGE_TO_ANOTHER_SYSTEM.sichRequestType);
            Connect(RequestTypeDbcComboBoxTbl);

            CreateDateTimeVCLibDateBox.SetDataPath(MESSAGE_TO_ANOTHER_SYSTEM.siaCreateDateTime);
            Connect(CreateDateTimeVCLibDateBox);

            // The message text goes to the formatted box on the first tab and the error text to
            // the multiline box on the second.
            MessageTextPanel.SetDataPath(MESSAGE_TO_ANOTHER_SYSTEM.siaMessage);
            Connect(MessageTextPanel);

            ErrorDbcTextBox.SetDataPath(MESSAGE_TO_ANOTHER_SYSTEM.siaError);
            Connect(ErrorDbcTextBox);
        }
    }
}
