/*
 * A WinForms data form for one MEDCARDBLANK_COPY record: medical card type, transferring and
 * receiving divisions, transfer date and time, bed profile, chamber and payment type.
 * CustomInitControls binds each control to its entity attribute and connects it. It also limits
 * both division pickers by division type and by the main LPU of the division's branch. When the
 * receiving division is edited, the handler queries bed profiles through BedProfileFilter. It sets
 * the profile when exactly one matches and clears it otherwise, then narrows the bed picker to
 * that same set.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;

using VCLib.Utils;

using PriteTra;
using PriteTra.Common;
using PriteTra.Entities;
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.UI.Common;

using AKUZ.Entities;

namespace AKUZ.Client
{
    /// <summary>
    /// The edited record is reached through DataObjectAtPath and exposed with its concrete type by
    /// the Medcardblank property.
    /// </summary>
    public class MedCardBlankCopyForm : AKUZDataForm
    {
        private PriteTra.UI.VCLibLinkBox OutcomingDivisionLinkBox;
        private PriteTra.UI.VCLibDateBox MovementTimeDateBox;
        private PriteTra.UI.VCLibDateBox MovementDateDateBox;
        private IContainer components = null;
        private PriteTra.UI.DbcComboBoxTbl MedCardBlankComboBox;
        private PriteTra.UI.VCLibLinkBox IncomingDivisionLinkBox;
        private PriteTra.UI.VCLibLinkBox StrtuctureBedLinkBox;
        private PriteTra.UI.DbcComboBoxTbl PaymentTypeComboBox;
        private PriteTra.UI.DbcTextBox ChamberNumBox;
        private Label label4;
        private Label label5;
        private Label label13;
        private Label label23;
        private Label label1;
        private Label label2;
        private Label label15;
        private Label label11;

        public MedCardBlankCopyForm()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// A direct cast: it throws InvalidCastException if the data object is of another type, and
        /// returns null when there is no data object.
        /// </summary>
        private AKUZ.Entities.MEDCARDBLANK_COPY Medcardblank
        {
            get
            {
                return (AKUZ.Entities.MEDCARDBLANK_COPY)DataObjectAtPath;
            }
        }
        /// <summary>
        /// Переопределяет метод в случаях ввода пользовательских свойств, которые не описаны в DataPath
        /// </summary>

        protected override void CustomInitControls()		
        {
            // Each control follows the same pattern: it gets its attribute path, plus any search
            // path or hidden filter, and is then connected to the form.
            MedCardBlankComboBox.SetDataPath(AKUZ.Entities.MEDCARDBLANK_COPY.sichMedCardBlank);
            this.Connect(this.MedCardBlankComboBox);

            this.OutcomingDivisionLinkBox.SetDataPath(AKUZ.Entities.MEDCARDBLANK_COPY.sipOutcomingDivision);
            // Text typed into the box is matched against the division code and the division name.
            this.OutcomingDivisionLinkBox.SetSearchPath(new PriteTra.Expression.Path(AKUZ.Entities.DIVISION.siaCode), new PriteTra.Expression.Path(AKUZ.Entities.DIVISION.siaName));
            
            // Fetched from the form's components under the base key; its indexer returns the
            // DivisionType enum object for a given number.
            AKUZ.Entities.EnumHolder enumHolder = UIHelper.GetComponent<AKUZ.Entities.EnumHolder>(this, PriteTra.Entities.BaseEnumHolder.Key);
            PriteTra.Expression.Criteria filter = new PriteTra.Expression.Criteria();

            // Or-group: a division passes if its type equals any one of DivisionType 2, 8, 9 or
            // 10; the outer Criteria ANDs this group with the branch condition.
            PriteTra.Expression.Criteria filter_type = new PriteTra.Expression.Criteria(ConditionType.Or);

            filter_type.Add(new PriteTra.Expression.Criterion(AKUZ.Entities.DIVISION.sipDivisionType, new PriteTra.Expression.BaseObjectOperand(enumHolder["DivisionType",
                2, null])));
            filter_type.Add(new PriteTra.Expression.Criterion(AKUZ.Entities.DIVISION.sipDivisionType, new PriteTra.Expression.BaseObjectOperand(enumHolder["DivisionType",
                8, null])));            
            filter_type.Add(new PriteTra.Expression.Criterion(AKUZ.Entities.DIVISION.sipDivisionType, new PriteTra.Expression.BaseObjectOperand(enumHolder["DivisionType",
                9, null])));
            filter_type.Add(new PriteTra.Expression.Criterion(AKUZ.Entities.DIVISION.sipDivisionType, new PriteTra.Expression.BaseObjectOperand(enumHolder["DivisionType",
                 10, null])));


            // The same filter_type instance is also added to the incoming filter below, so any
            // change to it affects both pickers.
            filter.Add(filter_type);

            // The second condition requires the division's branch to belong to the LPU held in
            // LocalConfiguration.LpuMain.
            filter.Add(new PriteTra.Expression.Criterion(new PriteTra.Expression.Path(AKUZ.Entities.DIVISION.sipBranch, AKUZ.Entities.BRANCH.sipLpuMain),
                new PriteTra.Expression.BaseObjectOperand(LocalConfiguration.LpuMain)));

            OutcomingDivisionLinkBox.HiddenFilter = filter;
            this.Connect(OutcomingDivisionLinkBox);
            
            this.IncomingDivisionLinkBox.SetDataPath(AKUZ.Entities.MEDCARDBLANK_COPY.sipIncomingDivision);
            this.IncomingDivisionLinkBox.SetSearchPath(new PriteTra.Expression.Path(AKUZ.Entities.DIVISION.siaCode), new PriteTra.Expression.Path(AKUZ.Entities.DIVISION.siaName));

            // A new top-level Criteria with the same two conditions, so each link box holds its
            // own filter object.
            filter = new PriteTra.Expression.Criteria();
            filter.Add(filter_type);
            filter.Add(new PriteTra.Expression.Criterion(new PriteTra.Expression.Path(AKUZ.Entities.DIVISION.sipBranch, AKUZ.Entities.BRANCH.sipLpuMain),
                new PriteTra.Expression.BaseObjectOperand(LocalConfiguration.LpuMain)));

            IncomingDivisionLinkBox.HiddenFilter = filter;
            this.Connect(IncomingDivisionLinkBox);

            // No filter is set on the bed picker here; its HiddenFilter is assigned by
            // SetBedLinkBoxHiidenFilter from the receiving-division edit handler.
            StrtuctureBedLinkBox.SetDataPath(AKUZ.Entities.MEDCARDBLANK_COPY.sipStructureBed);
            this.Connect(this.StrtuctureBedLinkBox);

            this.ChamberNumBox.SetDataPath(AKUZ.Entities.MEDCARDBLANK_COPY.siaChamber);
            this.Connect(this.ChamberNumBox);

            this.MovementDateDateBox.SetDataPath(AKUZ.Entities.MEDCARDBLANK_COPY.siaMovementDate);
            this.Connect(this.MovementDateDateBox);

            this.PaymentTypeComboBox.SetDataPath(AKUZ.Entities.MEDCARDBLANK_COPY.sipPaymentType);
            this.Connect(this.PaymentTypeComboBox);

            this.MovementTimeDateBox.SetDataPath(AKUZ.Entities.MEDCARDBLANK_COPY.siaMovementTime);
            // This overrides the true value set in InitializeComponent, where the box is also
            // configured for HH:mm time input.
            this.MovementTimeDateBox.EditTextInShortDateFromat = false;
            this.Connect(this.MovementTimeDateBox);
            
        }
        /// <summary>
        /// Установить условия для выборки данных в справочник коек
        /// </summary>
        /// <param name="baseObject">Отделение, для которого отбираются профили коек</param>
        private void SetBedLinkBoxHiidenFilter(BaseObject baseObject)
        {
            // The previous filter is replaced on every call, so the list follows the receiving
            // division that was edited last.
            this.StrtuctureBedLinkBox.HiddenFilter = BedProfileFilter(baseObject);
        }

        /// <summary>
        /// The bed profiles of the ward, for the bed list filter and for the auto-pick of the
        /// receiving ward's only profile.
        /// </summary>
        private static CriterionExists BedProfileFilter(BaseObject baseObject)
        {
            // Builds an EXISTS subquery over DIVISION_LINK_STRUCTURE_BED that is meant to sit
            // inside a query on STRUCTURE_BED.
            PriteTra.Expression.CriterionExists CritEx = new PriteTra.Expression.CriterionExists();
            CritEx.EntityName = "AKUZ.DIVISION_LINK_STRUCTURE_BED";
            PriteTra.Expression.Criteria criteria = new Criteria();
            // For a null division the operand is ConstOperand(null) instead of a
            // BaseObjectOperand.
            criteria.Add(new PriteTra.Expression.Criterion(AKUZ.Entities.DIVISION_LINK_STRUCTURE_BED.sipDivision, 
                baseObject == null ? new PriteTra.Expression.ConstOperand(null) : new PriteTra.Expression.BaseObjectOperand(baseObject)));
            // The link must have at least one AMOUNT_BED child, reached through sicAmountBeds,
            // whose DateEnd is null.
            PriteTra.Expression.CriterionChildExists criteriaDLSB_AB = new CriterionChildExists();
            criteriaDLSB_AB.EntityName = "AKUZ.AMOUNT_BED";
            criteriaDLSB_AB.Path = new Path(DIVISION_LINK_STRUCTURE_BED.sicAmountBeds);
            criteriaDLSB_AB.Condition = new Criterion(AMOUNT_BED.siaDateEnd, new ConstOperand(null));
            criteria.Add(criteriaDLSB_AB);
            // OwnerQueryLevel = 1 correlates the subquery: the link's structure bed ID is compared
            // with the STRUCTURE_BED ID of the enclosing query, so a profile passes only if such a
            // link exists for it.
            criteria.Add(new PriteTra.Expression.Criterion(new PriteTra.Expression.Path(AKUZ.Entities.DIVISION_LINK_STRUCTURE_BED.sipStructureBed, AKUZ.Entities.STRUCTURE_BED.siaStructureBedID),
                new PriteTra.Expression.Path(AKUZ.Entities.STRUCTURE_BED.siaStructureBedID) { OwnerQueryLevel = 1 }));
            CritEx.Condition = criteria;

            return CritEx;
        }

        private void IncomingDivisionLinkBox_OnEdited(object sender, EventArgs e)
        {
            // With no receiving division the bed profile is cleared, and the box is refreshed so
            // that it shows the empty value.
            if (this.Medcardblank.IncomingDivision == null)
            {
                this.Medcardblank.StructureBed = null;
                this.StrtuctureBedLinkBox.RefreshData();
            }
            else
            {
                Query qr = new Query("AKUZ.STRUCTURE_BED", BedProfileFilter(this.Medcardblank.IncomingDivision));
                // Two rows are enough to tell exactly one match from several without loading every
                // profile.
                qr.Top = 2;
                QueryResult res = qr.Run();

                // For example, 0 rows clears the profile and 1 row sets it. 2 rows, which stands
                // for two or more, also clears it so the user has to pick one.
                if (res.Count == 1)
                {
                    this.Medcardblank.StructureBed = (AKUZ.Entities.STRUCTURE_BED)res[0];
                    this.StrtuctureBedLinkBox.RefreshData();
                }
                else
                {
                    this.Medcardblank.StructureBed = null;
                    this.StrtuctureBedLinkBox.RefreshData();
                }

            }

            // This runs after the bed value is settled and limits the picker to the same profiles
            // the query used; a null division reaches the null-operand branch of BedProfileFilter.
            SetBedLinkBoxHiidenFilter(Medcardblank.IncomingDivision);

        }

        /// <summary>
        /// Представляет собой метод, который освобождает ресурсы, используемые формой.
        /// В данном классе освобождается память, занимаемая полем содержащим компоненты формы, таким образом, вызывая придпринимает все необходимые меры 
        /// к обеспечению удаления формы 
        /// и несколько раньше собственно сборки мусора, а именно действие производится незамедлительно.
        /// </summary>
        /// <param name="disposing">true, если следует освободить управляемые ресурсы; иначе false.</param>

        protected override void Dispose(bool disposing)
        {
            // components is disposed only when disposing is true and it is not null; base.Dispose
            // runs in every case.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Метод, который необходим для поддержки конструктора.
        /// Не следует изменять его содержимое с помощью редактора кода. 
        /// </summary> 

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MedCardBlankCopyForm));
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.OutcomingDivisionLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.label13 = new System.Windows.Forms.Label();
            this.MovementTimeDateBox = new PriteTra.UI.VCLibDateBox();
            this.MovementDateDateBox = new PriteTra.UI.VCLibDateBox();
            this.MedCardBlankComboBox = new PriteTra.UI.DbcComboBoxTbl();
            this.label23 = new System.Windows.Forms.Label();
            this.IncomingDivisionLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.label1 = new System.Windows.Forms.Label();
            this.StrtuctureBedLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.PaymentTypeComboBox = new PriteTra.UI.DbcComboBoxTbl();
            this.label11 = new System.Windows.Forms.Label();
            this.ChamberNumBox = new PriteTra.UI.DbcTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(3, 86);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(91, 13);
            this.label4.TabIndex = 121;
            this.label4.Text = "Время перевода";
            // 
            // label5
            // 
            this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Location = new System.Drawing.Point(3, 60);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(84, 13);
            this.label5.TabIndex = 96;
            this.label5.Text = "Дата перевода";
            // 
            // OutcomingDivisionLinkBox
            // 
            this.OutcomingDivisionLinkBox.EnteredText = "";
            this.OutcomingDivisionLinkBox.Location = new System.Drawing.Point(163, 30);
            this.OutcomingDivisionLinkBox.Name = "OutcomingDivisionLinkBox";
            this.OutcomingDivisionLinkBox.Size = new System.Drawing.Size(297, 20);
            this.OutcomingDivisionLinkBox.TabIndex = 1;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(3, 33);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(134, 13);
            this.label13.TabIndex = 132;
            this.label13.Text = "Переводящее отделение";
            // 
            // MovementTimeDateBox
            // 
            this.MovementTimeDateBox.DataObject = null;
            this.MovementTimeDateBox.DateTimeFormat = "HH:mm";
            this.MovementTimeDateBox.Editing = true;
            this.MovementTimeDateBox.EditTextInShortDateFromat = true;
            this.MovementTimeDateBox.InputDateFormat = PriteTra.UI.VCLibDateBox.InputFormat.Time;
            this.MovementTimeDateBox.Location = new System.Drawing.Point(163, 82);
            this.MovementTimeDateBox.Name = "MovementTimeDateBox";
            this.MovementTimeDateBox.ParentControl = null;
            this.MovementTimeDateBox.Size = new System.Drawing.Size(211, 20);
            this.MovementTimeDateBox.TabIndex = 3;
            // 
            // MovementDateDateBox
            // 
            this.MovementDateDateBox.DataObject = null;
            this.MovementDateDateBox.Editing = true;
            this.MovementDateDateBox.EditTextInShortDateFromat = true;
            this.MovementDateDateBox.Location = new System.Drawing.Point(163, 56);
            this.MovementDateDateBox.Name = "MovementDateDateBox";
            this.MovementDateDateBox.ParentControl = null;
            this.MovementDateDateBox.Size = new System.Drawing.Size(211, 20);
            this.MovementDateDateBox.TabIndex = 2;
            // 
            // MedCardBlankComboBox
            // 
            this.MedCardBlankComboBox.ChoiceAttributeMode = true;
            this.MedCardBlankComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.MedCardBlankComboBox.Editing = false;
            this.MedCardBlankComboBox.FormattingEnabled = true;
            this.MedCardBlankComboBox.Location = new System.Drawing.Point(163, 3);
            this.MedCardBlankComboBox.Name = "MedCardBlankComboBox";
            this.MedCardBlankComboBox.ParentControl = null;
            this.MedCardBlankComboBox.Size = new System.Drawing.Size(297, 21);
            this.MedCardBlankComboBox.TabIndex = 0;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(2, 6);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(131, 13);
            this.label23.TabIndex = 136;
            this.label23.Text = "Тип медицинской карты";
            // 
            // IncomingDivisionLinkBox
            // 
            this.IncomingDivisionLinkBox.EnteredText = "";
            this.IncomingDivisionLinkBox.Location = new System.Drawing.Point(163, 108);
            this.IncomingDivisionLinkBox.Name = "IncomingDivisionLinkBox";
            this.IncomingDivisionLinkBox.Size = new System.Drawing.Size(297, 20);
            this.IncomingDivisionLinkBox.TabIndex = 4;
            this.IncomingDivisionLinkBox.OnEdited += new System.EventHandler(this.IncomingDivisionLinkBox_OnEdited);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(3, 112);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(138, 13);
            this.label1.TabIndex = 121;
            this.label1.Text = "Принимающее отделение";
            // 
            // StrtuctureBedLinkBox
            // 
            this.StrtuctureBedLinkBox.EnteredText = "";
            this.StrtuctureBedLinkBox.Location = new System.Drawing.Point(163, 134);
            this.StrtuctureBedLinkBox.Name = "StrtuctureBedLinkBox";
            this.StrtuctureBedLinkBox.Size = new System.Drawing.Size(297, 20);
            this.StrtuctureBedLinkBox.TabIndex = 5;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(3, 138);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(86, 13);
            this.label2.TabIndex = 121;
            this.label2.Text = "Профиль койки";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(3, 191);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(66, 13);
            this.label15.TabIndex = 139;
            this.label15.Text = "Вид оплаты";
            // 
            // PaymentTypeComboBox
            // 
            this.PaymentTypeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.PaymentTypeComboBox.Editing = false;
            this.PaymentTypeComboBox.EnumAutoFillMode = true;
            this.PaymentTypeComboBox.FormattingEnabled = true;
            this.PaymentTypeComboBox.Location = new System.Drawing.Point(163, 186);
            this.PaymentTypeComboBox.Name = "PaymentTypeComboBox";
            this.PaymentTypeComboBox.ParentControl = null;
            this.PaymentTypeComboBox.Size = new System.Drawing.Size(297, 21);
            this.PaymentTypeComboBox.TabIndex = 7;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(3, 165);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(44, 13);
            this.label11.TabIndex = 141;
            this.label11.Text = "Палата";
            // 
            // ChamberNumBox
            // 
            this.ChamberNumBox.Location = new System.Drawing.Point(163, 160);
            this.ChamberNumBox.Name = "ChamberNumBox";
            this.ChamberNumBox.ParentControl = null;
            this.ChamberNumBox.Size = new System.Drawing.Size(211, 20);
            this.ChamberNumBox.TabIndex = 6;
            // 
            // MedCardBlankCopyForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.label11);
            this.Controls.Add(this.ChamberNumBox);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.PaymentTypeComboBox);
            this.Controls.Add(this.StrtuctureBedLinkBox);
            this.Controls.Add(this.MedCardBlankComboBox);
            this.Controls.Add(this.label23);
            this.Controls.Add(this.MovementTimeDateBox);
            this.Controls.Add(this.MovementDateDateBox);
            this.Controls.Add(this.IncomingDivisionLinkBox);
            this.Controls.Add(this.OutcomingDivisionLinkBox);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label4);
            this.MaximumSize = new System.Drawing.Size(467, 211);
            this.MinimumSize = new System.Drawing.Size(467, 211);
            this.Name = "MedCardBlankCopyForm";
            this.Size = new System.Drawing.Size(467, 211);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

    }

}
