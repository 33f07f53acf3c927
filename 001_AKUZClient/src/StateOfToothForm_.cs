/*
 * A data-bound editor for one STATE_OF_TOOTH record. CustomInitControls binds each control to an
 * attribute path. RefreshData locks root and surface fields from the tooth directory's root and
 * top counts, then calls blok, which locks or unlocks the surface, odontolith and
 * general-condition fields from the tooth type and general condition. Editing the tooth type or
 * the general condition runs blok with both flags set: it resets the five surface values to 0,
 * marks the form dirty and refreshes. The whole form is forced read-only when the constructor's
 * date is later than the record's actual date.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;

namespace AKUZ.Client {
    using PriteTra;
    using PriteTra.Common;
    using PriteTra.Expression;
    using AKUZ.Common.SDK;
    using AKUZ.Entities;
    using PriteTra.UI;
    using PriteTra.UI.Common;

    public partial class StateOfToothForm : AKUZDataForm {
        /// <summary>
        /// Date given at construction; RefreshData compares it with the record's ActualDate to
        /// decide whether the form is read-only.
        /// </summary>
        private DateTime lastDate;
        public StateOfToothForm(DateTime date) {
            this.lastDate = date;
            InitializeComponent();
        }

        /// <summary>
        /// Each control first gets the attribute path it edits and is then connected to the form.
        /// </summary>
        protected override void CustomInitControls() {
            ActualDateVCLibDateBox.SetDataPath(STATE_OF_TOOTH.siaActualDate);
            Connect(ActualDateVCLibDateBox);
            PostVCLibLinkBox.SetDataPath(STATE_OF_TOOTH.sipPost);
            Connect(PostVCLibLinkBox);
            TypeTtoothDbcComboBoxTbl.SetDataPath(STATE_OF_TOOTH.sichTypeTooth);
            Connect(TypeTtoothDbcComboBoxTbl);
            OdontolithDbcCheckBox.SetDataPath(STATE_OF_TOOTH.siaOdontolith);
            Connect(OdontolithDbcCheckBox);
            GeneralConditionComboBox.SetDataPath(STATE_OF_TOOTH.sichGeneralCondition);
            Connect(GeneralConditionComboBox);
            StateOfGumComboBox.SetDataPath(STATE_OF_TOOTH.sichStateOfGum);
            Connect(StateOfGumComboBox);
            Part1ComboBox.SetDataPath(STATE_OF_TOOTH.sichPart1);
            Connect(Part1ComboBox);
            Part2ComboBox.SetDataPath(STATE_OF_TOOTH.sichPart2);
            Connect(Part2ComboBox);
            Part3ComboBox.SetDataPath(STATE_OF_TOOTH.sichPart3);
            Connect(Part3ComboBox);
            Part4ComboBox.SetDataPath(STATE_OF_TOOTH.sichPart4);
            Connect(Part4ComboBox);
            Part5ComboBox.SetDataPath(STATE_OF_TOOTH.sichPart5);
            Connect(Part5ComboBox);
            Root1ComboBox.SetDataPath(STATE_OF_TOOTH.sichRootOne);
            Connect(Root1ComboBox);
            Root2ComboBox.SetDataPath(STATE_OF_TOOTH.sichRootTwo);
            Connect(Root2ComboBox);
            Root3ComboBox.SetDataPath(STATE_OF_TOOTH.sichRootThree);
            Connect(Root3ComboBox);
            DescriptionBox.SetDataPath(STATE_OF_TOOTH.siaDescr);
            Connect(DescriptionBox);
        }
        private STATE_OF_TOOTH StateOfTooth {
            get {
                return (STATE_OF_TOOTH)DataObjectAtPath;
            }
            set {
                DataObject = value;
            }
        }

        /// <summary>
        /// A NumberOfRoots of 0 locks roots 2 and 3, and 1 locks root 3 only; a null count or 2 or
        /// more locks none here. These lines only ever set ForceReadOnly to true and never clear
        /// it.
        /// </summary>
        public override void RefreshData() {
            if( StateOfTooth != null ) {
                if( !StateOfTooth.Tooth.DirectoryOfTeeth.NumberOfRoots.IsNull &&
                    StateOfTooth.Tooth.DirectoryOfTeeth.NumberOfRoots.Value == 0 )
                {
                    Root2ComboBox.ForceReadOnly = true;
                    Root3ComboBox.ForceReadOnly = true;
                }
                else if( !StateOfTooth.Tooth.DirectoryOfTeeth.NumberOfRoots.IsNull &&
                         StateOfTooth.Tooth.DirectoryOfTeeth.NumberOfRoots.Value == 1 )
                {
                    Root3ComboBox.ForceReadOnly = true;
                }
                if( !StateOfTooth.Tooth.DirectoryOfTeeth.NumberTops.IsNull &&
                    StateOfTooth.Tooth.DirectoryOfTeeth.NumberTops.Value == 0 )
                {
                    Part5ComboBox.ForceReadOnly = true;
                }
                // Refresh is false here because blok with refresh true calls RefreshData, which
                // would call blok again; changeValue is false so merely showing the record never
                // alters its values.
                blok( false, false );
            } 

            // For example, a form built with a date one day after the record's ActualDate becomes
            // read-only, while equal dates leave it editable.
            if( StateOfTooth != null && lastDate > StateOfTooth.ActualDate.Value ) {
              ForceReadOnly = true;  
            }
            
            base.RefreshData();
        }

        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context) {
            PathsCollection result = base.GetRequiredAttributes(context);
            // Requests the path from this record through its Tooth to that tooth's states and
            // their actual dates, in addition to the base attributes.
            result.Add(new Path(new ILexem[] { STATE_OF_TOOTH.sipTooth, TOOTH.sicStateOfTooths, STATE_OF_TOOTH.siaActualDate }));

            return result;
        }

        public override String Caption {
            get {
                // With no record loaded the caption falls back to the base form's caption.
                return StateOfTooth != null ? StateOfTooth.DisplayName : base.Caption;
            }
        }

        private void TypeTtoothDbcComboBoxTbl_OnEdited(object sender, EventArgs e) {
            blok( true, true );
        }

        /// <summary>
        /// Example: TypeTooth 1 with GeneralCondition 2 disables the surfaces and odontolith but
        /// leaves general condition editable; TypeTooth 3 locks all three and, when changeValue is
        /// set, also clears odontolith and sets general condition to 0.
        /// </summary>
        private void blok( bool refresh, bool changeValue ) {
            bool part = false;
            bool general = false;
            if( StateOfTooth.TypeTooth.Value > 2 )
            {
                part = true;
                general = true;
                if( changeValue )
                {
                    StateOfTooth.Odontolith.Value = false;
                    StateOfTooth.GeneralCondition.Value = 0;
                }
            }
            else
            {
                if( StateOfTooth.GeneralCondition.Value != 0 )
                {
                    part = true;
                }
            }
            // Any edit of type or general condition zeroes all five surface values, whichever lock
            // state results.
            if( changeValue )
            {
                StateOfTooth.Part1.Value = 0;
                StateOfTooth.Part2.Value = 0;
                StateOfTooth.Part3.Value = 0;
                StateOfTooth.Part4.Value = 0;
                StateOfTooth.Part5.Value = 0;
                this.SetDirty();
            }
            // Disabling the group box disables all five surface combo boxes together.
            PartGroupBox.Enabled = !part;
            OdontolithDbcCheckBox.ForceReadOnly = part;
            GeneralConditionComboBox.ForceReadOnly = general;
            if( refresh ) {
                RefreshData();
            }
        }

        private void GeneralConditionComboBox_OnEdited(object sender, EventArgs e) {
            blok( true, true );
        }
    }
}
