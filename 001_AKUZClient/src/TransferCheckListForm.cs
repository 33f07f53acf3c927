/*
 * Edits a transfer check list record bound to the form through DataObjectAtPath.
 * CustomInitControls ties each control to one attribute path, and GetRequiredAttributes makes sure
 * the parent movement card's in and out check list links are loaded. For a new list, FormCommands
 * offers a fill command when the previous movement card holds a saved counterpart list.
 * ExecCommand then copies that list's values into this one and stamps the post passed to the
 * constructor. IsValid rejects saving when a ticked flag has no matching description.
 */
using System;
using System.Text;
using System.Windows.Forms;
using PriteTra;
using PriteTra.Common.Client.Interfaces;
using PriteTra.Common.Fields;
using PriteTra.Db;
using PriteTra.Expression;
using PriteTra.Serialization;
using PriteTra.UI;
using PriteTra.UI.Common;
using PriteTra.UI.Common.Data;

using AKUZ.Entities;

namespace AKUZ.Client
{
    public partial class TransferCheckListForm : AKUZDataForm
    {
        /// <summary>
        /// Post supplied by the constructor; in this class it is used only as the Post written into
        /// a list filled from a counterpart.
        /// </summary>
        POST CurrentPost;

        /// <summary>
        /// Uses an as-cast, so a bound object of another type gives null. Every member below
        /// dereferences it without a check, so the form works only on TRANSFER_CHECK_LIST data.
        /// </summary>
        private TRANSFER_CHECK_LIST TransferCheckList
        {
            get { return DataObjectAtPath as TRANSFER_CHECK_LIST; }
        }


        #region TransferCheckListForm Command

        /// <summary>
        /// Набор команд осуществляемых формой.
        /// </summary>
        public override PriteTra.Common.CommandCollection FormCommands
        {
            // Rebuilt on every read, so for a new list each read also fetches the previous
            // movement card again.
            get
            {
                PriteTra.Common.CommandCollection coll = new PriteTra.Common.CommandCollection();
                coll.Add(FormCommand.CreateDefault("Ок", "DefaultCommandOK"));

                // Only an unsaved list can be filled from a counterpart; once saved, the fill
                // command is no longer offered.
                if(this.TransferCheckList.IsNew)
                {
                    MOVEMENTS_DIVISION_CARD movesDivCard = this.TransferCheckList.MovementsDivisionCard.PreviusMovementDivisionCard;
                    if (movesDivCard!=null)
                    {
                        // Both link paths are registered before Fetch(false) so that
                        // InTransferCheckList and OutTransferCheckList are loaded for the test
                        // below.
                        movesDivCard.FetchAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.silOutTransferCheckList));
                        movesDivCard.FetchAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.silInTransferCheckList));
                        movesDivCard.Fetch(false);
                        // Either counterpart is enough. For example, In null and Out saved still
                        // offers the command, while two unsaved lists do not.
                        if ((movesDivCard.InTransferCheckList != null && !movesDivCard.InTransferCheckList.IsNew)
                            || (movesDivCard.OutTransferCheckList != null && !movesDivCard.OutTransferCheckList.IsNew))
                        {
                            PriteTra.Common.Command cmd = FormCommand.CreateDefault("Заполнить из встречного чек-листа", "TransferCheckList");
                            // Keeps the collection free of a second command with the same name.
                            if (!coll.ContainsName(cmd.Name))
                                coll.Add(cmd);
                        }
                    }
                }
                
                return coll;
            }
        }

        /// <summary>
        /// Метод обработки команд формы.
        /// </summary>
        /// <param name="command">выполняемая команда</param>
        /// <returns>Результат выполнения команды</returns>
        public override object ExecCommand(PriteTra.Common.Command command)
        {
            FormCommand formCommand = command as FormCommand;
            if (formCommand != null)
            {
                // This code string must match the one given to the command in FormCommands, or the
                // copy never runs.
                if (formCommand.Code == "TransferCheckList")
                {
                    TRANSFER_CHECK_LIST transCList = null;
                    MOVEMENTS_DIVISION_CARD movesDivCard = this.TransferCheckList.MovementsDivisionCard.PreviusMovementDivisionCard;
                    // When both counterparts are saved, the incoming list wins and the outgoing
                    // one is ignored.
                    if (movesDivCard.InTransferCheckList != null && !movesDivCard.InTransferCheckList.IsNew)
                    {
                        transCList = movesDivCard.InTransferCheckList;
                    }
                    else if (movesDivCard.OutTransferCheckList != null && !movesDivCard.OutTransferCheckList.IsNew)
                    {
                        transCList = movesDivCard.OutTransferCheckList;
                    }

                    if (transCList != null)
                    {
                        // Loads every attribute read below in one fetch before any value is
                        // copied.
                        this.FetchNeedAttributes(transCList);                       
                        // Flags and the fall risk score are copied value for value.
                        TransferCheckList.IsIdentification.Value = transCList.IsIdentification.Value;
                        TransferCheckList.IsCardTransfer.Value = transCList.IsCardTransfer.Value;
                        TransferCheckList.IsOxigenNeed.Value = transCList.IsOxigenNeed.Value;
                        TransferCheckList.IsDrain.Value = transCList.IsDrain.Value;
                        TransferCheckList.IsVenousCatheters.Value = transCList.IsVenousCatheters.Value;
                        TransferCheckList.IsCentralVoenousCatheters.Value = transCList.IsCentralVoenousCatheters.Value;
                        TransferCheckList.IsUrinalCatheter.Value = transCList.IsUrinalCatheter.Value;
                        TransferCheckList.IsBedsores.Value = transCList.IsBedsores.Value;
                        TransferCheckList.FallRisk.Value = transCList.FallRisk.Value;

                        // For text fields, a source attribute marked IsNull is written as an
                        // explicit null. Any other source copies its Value as it is.
                        TransferCheckList.DrainLocation.Value = transCList.DrainLocation.IsNull ? null : transCList.DrainLocation.Value;
                        TransferCheckList.VenousCathetersDescriptoin.Value = transCList.VenousCathetersDescriptoin.IsNull ? null : transCList.VenousCathetersDescriptoin.Value;
                        TransferCheckList.CentralVenousCathetersDesc.Value = transCList.CentralVenousCathetersDesc.IsNull ? null : transCList.CentralVenousCathetersDesc.Value;
                        TransferCheckList.UrinalCatheterDesc.Value = transCList.UrinalCatheterDesc.IsNull ? null : transCList.UrinalCatheterDesc.Value;
                        TransferCheckList.BedsoresDesc.Value = transCList.BedsoresDesc.IsNull ? null : transCList.BedsoresDesc.Value;
                        TransferCheckList.DressingArea.Value = transCList.DressingArea.IsNull ? null : transCList.DressingArea.Value;
                        TransferCheckList.PatientDescription.Value = transCList.PatientDescription.IsNull ? null : transCList.PatientDescription.Value;

                        // Post is not taken from the source list; it becomes the post the form was
                        // opened with.
                        TransferCheckList.Post = this.CurrentPost;
                        // Pushes the copied values back into the bound controls so the user sees
                        // them before saving.
                        this.RefreshData();
                    }
                }
                // Both branches end in the base handler, so the default OK command and any other
                // command still reach it after a copy.
                return base.ExecCommand(command);
            }

            return base.ExecCommand(command);
        }

        /// <summary>
        /// Registers the 16 attribute paths that ExecCommand reads from the counterpart list, then
        /// fetches them in one call. Post is not among them because it is never copied.
        /// </summary>
        private void FetchNeedAttributes(TRANSFER_CHECK_LIST tcl)
        {
            tcl.FetchAttributes.Add(new Path(TRANSFER_CHECK_LIST.siaIsIdentification));
            tcl.FetchAttributes.Add(new Path(TRANSFER_CHECK_LIST.siaIsCardTransfer));
            tcl.FetchAttributes.Add(new Path(TRANSFER_CHECK_LIST.siaIsOxigenNeed));
            tcl.FetchAttributes.Add(new Path(TRANSFER_CHECK_LIST.siaIsDrain));
            tcl.FetchAttributes.Add(new Path(TRANSFER_CHECK_LIST.siaDrainLocation));
            tcl.FetchAttributes.Add(new Path(TRANSFER_CHECK_LIST.siaIsVenousCatheters));
            tcl.FetchAttributes.Add(new Path(TRANSFER_CHECK_LIST.siaVenousCathetersDescriptoin));
            tcl.FetchAttributes.Add(new Path(TRANSFER_CHECK_LIST.siaIsCentralVoenousCatheters));
            tcl.FetchAttributes.Add(new Path(TRANSFER_CHECK_LIST.siaCentralVenousCathetersDesc));
            tcl.FetchAttributes.Add(new Path(TRANSFER_CHECK_LIST.siaIsUrinalCatheter));
            tcl.FetchAttributes.Add(new Path(TRANSFER_CHECK_LIST.siaUrinalCatheterDesc));
            tcl.FetchAttributes.Add(new Path(TRANSFER_CHECK_LIST.siaIsBedsores));
            tcl.FetchAttributes.Add(new Path(TRANSFER_CHECK_LIST.siaBedsoresDesc));
            tcl.FetchAttributes.Add(new Path(TRANSFER_CHECK_LIST.siaDressingArea));
            tcl.FetchAttributes.Add(new Path(TRANSFER_CHECK_LIST.siaFallRisk));
            tcl.FetchAttributes.Add(new Path(TRANSFER_CHECK_LIST.siaPatientDescription));
            tcl.Fetch(false);
        }

        #endregion

        /// <summary>
        /// InitializeComponent must run first so that the controls exist before CustomInitControls
        /// binds them.
        /// </summary>
        public TransferCheckListForm(POST currentPost)
        {
            InitializeComponent();            
            this.CurrentPost = currentPost;
        }

        /// <summary>
        /// Each control gets its attribute path through SetDataPath and is then registered with
        /// Connect; the two calls go together for every field. A new control needs both, or it
        /// neither shows nor saves its value.
        /// </summary>
        protected override void CustomInitControls()
        {
            IsIdentificationDbcCheckBox.SetDataPath(TRANSFER_CHECK_LIST.siaIsIdentification);
            this.Connect(IsIdentificationDbcCheckBox);

            IsCardTransferDbcCheckBox.SetDataPath(TRANSFER_CHECK_LIST.siaIsCardTransfer);
            this.Connect(IsCardTransferDbcCheckBox);

            IsOxigenNeedDbcCheckBox.SetDataPath(TRANSFER_CHECK_LIST.siaIsOxigenNeed);
            this.Connect(IsOxigenNeedDbcCheckBox);

            IsDrainDbcCheckBox.SetDataPath(TRANSFER_CHECK_LIST.siaIsDrain);
            this.Connect(IsDrainDbcCheckBox);

            DrainLocationDbcTextBox.SetDataPath(TRANSFER_CHECK_LIST.siaDrainLocation);
            this.Connect(DrainLocationDbcTextBox);

            IsVenousCathetersDbcCheckBox.SetDataPath(TRANSFER_CHECK_LIST.siaIsVenousCatheters);
            this.Connect(IsVenousCathetersDbcCheckBox);

            VenousCathetersDescriptoinDbcTextBox.SetDataPath(TRANSFER_CHECK_LIST.siaVenousCathetersDescriptoin);
            this.Connect(VenousCathetersDescriptoinDbcTextBox);

            IsCentralVoenousCathetersDbcCheckBox.SetDataPath(TRANSFER_CHECK_LIST.siaIsCentralVoenousCatheters);
            this.Connect(IsCentralVoenousCathetersDbcCheckBox);

            CentralVenousCathetersDescDbcTextBox.SetDataPath(TRANSFER_CHECK_LIST.siaCentralVenousCathetersDesc);
            this.Connect(CentralVenousCathetersDescDbcTextBox);

            IsUrinalCatheterDbcCheckBox.SetDataPath(TRANSFER_CHECK_LIST.siaIsUrinalCatheter);
            this.Connect(IsUrinalCatheterDbcCheckBox);

            UrinalCatheterDescDbcTextBox.SetDataPath(TRANSFER_CHECK_LIST.siaUrinalCatheterDesc);
            this.Connect(UrinalCatheterDescDbcTextBox);

            IsBedsoresDbcCheckBox.SetDataPath(TRANSFER_CHECK_LIST.siaIsBedsores);
            this.Connect(IsBedsoresDbcCheckBox);

            BedsoresDescDbcTextBox.SetDataPath(TRANSFER_CHECK_LIST.siaBedsoresDesc);
            this.Connect(BedsoresDescDbcTextBox);

            DressingAreaDbcTextBox.SetDataPath(TRANSFER_CHECK_LIST.siaDressingArea);
            this.Connect(DressingAreaDbcTextBox);

            FallRiskAKUZNumBox.SetDataPath(TRANSFER_CHECK_LIST.siaFallRisk);
            this.Connect(FallRiskAKUZNumBox);

            PatientDescriptionDbcTextBox.SetDataPath(TRANSFER_CHECK_LIST.siaPatientDescription);
            this.Connect(PatientDescriptionDbcTextBox);

            PostVCLibLinkBox.SetDataPath(TRANSFER_CHECK_LIST.sipPost);
            this.Connect(PostVCLibLinkBox);
            // Once a post is stored, the post box is locked so it cannot be changed here. A list
            // without a post leaves the box editable.
            if (TransferCheckList.Post != null)
                PostVCLibLinkBox.ForceReadOnly = true;
        }

        /// <summary>
        /// Adds the movement card's in and out check list links to the base set. FormCommands and
        /// ExecCommand read these links through PreviusMovementDivisionCard.
        /// </summary>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            PathsCollection pathsCollection = base.GetRequiredAttributes(context);
            pathsCollection.Add(new Path(TRANSFER_CHECK_LIST.sipMovementsDivisionCard, MOVEMENTS_DIVISION_CARD.silInTransferCheckList));
            pathsCollection.Add(new Path(TRANSFER_CHECK_LIST.sipMovementsDivisionCard, MOVEMENTS_DIVISION_CARD.silOutTransferCheckList));
            return pathsCollection;
        }

        /// <summary>
        /// Starts from the base result and checks five flag and description pairs: drains, venous
        /// catheters, central venous catheters, urinary catheter and bedsores. Dressing area,
        /// patient description and fall risk are not checked here. For example, IsDrain ticked with
        /// an empty DrainLocation adds one message line and makes the result false.
        /// </summary>
        public override bool IsValid()
        {
            bool isValid = base.IsValid();
            StringBuilder sb = new StringBuilder();

            if(TransferCheckList.IsDrain.Value && TransferCheckList.DrainLocation.IsEmpty)
            {
                sb.AppendLine("Не заполенен раздел: Место установки дренажей");
            }
            if (TransferCheckList.IsVenousCatheters.Value && TransferCheckList.VenousCathetersDescriptoin.IsEmpty)
            {
                sb.AppendLine("Не заполенен раздел: Место и дата установки венозных катетеров");
            }
            if (TransferCheckList.IsCentralVoenousCatheters.Value && TransferCheckList.CentralVenousCathetersDesc.IsEmpty)
            {
                sb.AppendLine("Не заполенен раздел: Место и дата установки ЦВК");
            }
            if(TransferCheckList.IsUrinalCatheter.Value && TransferCheckList.UrinalCatheterDesc.IsEmpty)
            {
                sb.AppendLine("Не заполнен раздел: Дата установки, особенности МК");
            }
            if(TransferCheckList.IsBedsores.Value && TransferCheckList.BedsoresDesc.IsEmpty)
            {
                sb.AppendLine("Не заполнен раздел: Стадия пролежней,особенности");
            }
            // A non-empty builder means at least one pair failed. All failures are shown together
            // in one message box, and the result becomes false even if the base check passed.
            if(sb.Length!=0)
            {
                isValid = false;
                MessageBox.Show(sb.ToString(), "Ошибка выполнения стандарта");
            }

            return isValid;
        }
    }
}
