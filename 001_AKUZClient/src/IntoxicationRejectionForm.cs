/*
 * Binds the parts of an intoxication rejection record to its editors and keeps the optional second
 * breath test in step with the first one. Editing the first test's alcohol reading, and the call
 * in Initialize, show or hide the second-test tab and clear the second test once it is no longer
 * called for. The appearance and behavior combo boxes act as multi-select lists: each pick adds or
 * removes a choice link, and the chosen value names are written as text into the matching
 * description field. InitializeComponent must run before CustomInitControls, which builds the
 * choice maps that the combo box handlers rely on.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using PriteTra;
using PriteTra.UI;
using PriteTra.Client;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Expression;
using PriteTra.UI.DataGridViews;
using AKUZ.Entities;

namespace AKUZ.Client
{
    public partial class IntoxicationRejectionForm : AKUZDataForm
    {
        /// <summary>
        /// Threshold for the first breath reading in mg/l, the same 0.161 quoted in the IsValid
        /// warning; at or above it a second test is expected.
        /// </summary>
        private readonly decimal _deviceErrorFlag = 0.161m;
        /// <summary>
        /// Maps a choice entity name to the combo box that lists choices of that kind.
        /// </summary>
        Dictionary<string, ComboBox> boxes;
        /// <summary>
        /// Maps each choice combo box to the description text box that receives its joined
        /// selections.
        /// </summary>
        Dictionary<ComboBox, DbcTextBox> controls;
        /// <summary>
        /// Every loaded appearance and mental-state choice, in load order; each combo box's Tag
        /// holds indices into this list.
        /// </summary>
        IList<BaseObject> choises;

        public IntoxicationRejectionForm()
        {
            this.InitializeComponent();
            // Tracks edits to the first test's alcohol value so the second tab can be shown or
            // hidden while the user types.
            this.breathResearchForm1.AssociateMethodWithBreathAlcoholeAKUZNumBoxEvent(this.BreathResearchForm1BreathAlcoholeAKUZNumBox_OnEdited);
        }

        protected override void CustomInitControls()
        {
            this.ReasonDbcComboBoxTbl.SetDataPath(INTOXICATION_REJECTION.sichReason);
            this.Connect(this.ReasonDbcComboBoxTbl);
            this.CommentDbcTextBox.SetDataPath(INTOXICATION_REJECTION.siaAddition);
            this.Connect(this.CommentDbcTextBox);
            this.AppearanceDescriptionDbcTextBox.SetDataPath(INTOXICATION_REJECTION.siaAppearanceDescription);
            this.Connect(this.AppearanceDescriptionDbcTextBox);
            this.BehaviorDescriptionDbcTextBox.SetDataPath(INTOXICATION_REJECTION.siaBehaviorDescription);
            this.Connect(this.BehaviorDescriptionDbcTextBox);
            this.breathResearchForm1.SetDataPath(INTOXICATION_REJECTION.sipFirstBreathIntoxicationDiagnostics);
            this.Connect(this.breathResearchForm1);
            this.breathResearchForm2.SetDataPath(INTOXICATION_REJECTION.sipSecondBreathIntoxicationDiagnostics);
            this.Connect(this.breathResearchForm2);

            // Runs after the description text boxes are bound, because the choice setup later
            // writes through their DataPath.
            InitilizeComboboxes();
        }

        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            PathsCollection result = base.GetRequiredAttributes(context);

            // Requests the event date of the ambulance event together with the record.
            result.Add(new Path(
                AMBULANCE_CARD_RECORD.sipAmbulanceEvent,
                EVENT_BASE.siaEventDate
                ));

            // Loads the value name of every linked choice, which the description text and the
            // green highlighting read.
            result.Add(new Path(
                INTOXICATION_REJECTION.sicIntoxicationActChoiseLinks,
                INTOXICATION_ACT_CHOISE_LINK.sipIntoxicationActChoice,
                INTOXICATION_ACT_CHOICE.siaValueName
                ));

            return result;
        }

        public override void Initialize()
        {
            base.Initialize();
            // Applies the tab visibility rule to freshly loaded data, since no edit event has
            // fired yet.
            this.BreathResearchForm1BreathAlcoholeAKUZNumBox_OnEdited(null, null);
        }

        public override void RefreshData()
        {
            SetLinkLabelText();

            // Once the ambulance event has a close date, the whole form becomes read-only.
            if (!(IntoxicationRejection.AmbulanceEvent.CloseDate as ObjectField_).IsNull)
            {
                this.ForceReadOnly = true;
            }

            base.RefreshData();
        }

        public override bool IsValid()
        {
            // Only warns: the message appears when the first reading is at least 0.161 and no
            // second test exists, and the result still comes from base.IsValid alone.
            if (!(this.IntoxicationRejection.FirstBreathIntoxicationDiagnostics?.BreathAlcohole?.IsNull ?? true) 
                && this.IntoxicationRejection.FirstBreathIntoxicationDiagnostics.BreathAlcohole.Value >= _deviceErrorFlag
                && this.IntoxicationRejection.SecondBreathIntoxicationDiagnostics == null)
            {
                MessageBox.Show(
                        "Проведение второго исследования обязательно, если показатель алкоголя в выдохе составляет не менее 0,161 мг/л",
                        "Внимание",
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Warning);
            }

            return base.IsValid();
        }

        /// <summary>
        /// Hides the second tab and drops the second test unless the first reading exists and is at
        /// least the threshold; for example, 0.2 shows the tab while 0.1 hides it and clears the
        /// second test.
        /// </summary>
        private void BreathResearchForm1BreathAlcoholeAKUZNumBox_OnEdited(object sender, EventArgs e)
        {
            if (this.IntoxicationRejection.FirstBreathIntoxicationDiagnostics?.BreathAlcohole.IsNull ?? true)
            {
                this.BreathControl.TabPages.Remove(this.tabPage2);
                RemoveSecondBreathIntoxicationResearch();

                return;
            }

            if (this.IntoxicationRejection.FirstBreathIntoxicationDiagnostics.BreathAlcohole.Value < _deviceErrorFlag)
            {
                this.BreathControl.TabPages.Remove(this.tabPage2);
                RemoveSecondBreathIntoxicationResearch();

                return;
            }

            // A count of one means only the first tab is present, so this keeps tabPage2 from
            // being added twice.
            if (BreathControl.TabPages.Count == 1)
            {
                this.BreathControl.TabPages.Add(this.tabPage2);
            }
        }

        /// <summary>
        /// Each link label reads "удалить" when its test exists and "добавить" when it does not, so
        /// a click toggles it.
        /// </summary>
        private void SetLinkLabelText()
        {
            this.firstResearchAddLinkLabel.Text = this.IntoxicationRejection.FirstBreathIntoxicationDiagnostics != null
                ? "удалить"
                : "добавить";
            this.secondResearchAddLinkLabel.Text = this.IntoxicationRejection.SecondBreathIntoxicationDiagnostics != null
                ? "удалить"
                : "добавить";
        }

        void RemoveSecondBreathIntoxicationResearch()
        {
            // Returns early when the test is already absent, so the form is not marked dirty
            // without a change.
            if (this.IntoxicationRejection.SecondBreathIntoxicationDiagnostics == null)
            {
                return;
            }

            this.IntoxicationRejection.SecondBreathIntoxicationDiagnostics = null;
            this.SetLinkLabelText();
            this.breathResearchForm2.RefreshData();
            this.SetDirty();
        }

        private void firstResearchAddLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                if (this.IntoxicationRejection.FirstBreathIntoxicationDiagnostics != null)
                {
                    this.IntoxicationRejection.FirstBreathIntoxicationDiagnostics = null;
                }
                else
                {
                    // Creates a new empty diagnostics object in the record's apartment for the
                    // sub-form to edit.
                    this.IntoxicationRejection.FirstBreathIntoxicationDiagnostics = IntoxicationRejection.Apartment.GetInstance(
                            BREATH_INTOXICATION_DIAGNOSTICS._Entity, true)
                        as BREATH_INTOXICATION_DIAGNOSTICS;
                }

                SetLinkLabelText();
                // Rebinds the sub-form to the new or removed object before the form is marked
                // dirty.
                this.breathResearchForm1.RefreshData();
                
                this.SetDirty();
            }
            catch (Exception ex)
            {
                // Errors from creating or refreshing are passed to the shared handler instead of
                // escaping the click event.
                ExceptionHandler.Catch(ex);
            }
        }

        /// <summary>
        /// Same toggle as the first test, acting on the second test and its sub-form.
        /// </summary>
        private void secondResearchAddLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                if (this.IntoxicationRejection.SecondBreathIntoxicationDiagnostics != null)
                {
                    this.IntoxicationRejection.SecondBreathIntoxicationDiagnostics = null;
                }
                else
                {
                    this.IntoxicationRejection.SecondBreathIntoxicationDiagnostics = IntoxicationRejection.Apartment.GetInstance(
                            BREATH_INTOXICATION_DIAGNOSTICS._Entity, true)
                        as BREATH_INTOXICATION_DIAGNOSTICS;
                }

                SetLinkLabelText();
                this.breathResearchForm2.RefreshData();

                this.SetDirty();
            }
            catch (Exception ex)
            {
                ExceptionHandler.Catch(ex);
            }
        }

        private void InitilizeComboboxes()
        {
            boxes = new Dictionary<string, ComboBox>(5);
            controls = new Dictionary<ComboBox, DbcTextBox>(5);

            boxes.Add(INTOXICATION_ACT_APPEARANCE._Entity, AppearanceComboBox);
            controls.Add(AppearanceComboBox, AppearanceDescriptionDbcTextBox);
            boxes.Add(INTOXICATION_ACT_MENTAL_STATE._Entity, BehaviorComboBox);
            controls.Add(BehaviorComboBox, BehaviorDescriptionDbcTextBox);
            

            foreach (var box in boxes)
            {
                // Both combo boxes share one draw handler and one selection handler;
                // OwnerDrawFixed makes DrawItem fire so chosen items can be coloured.
                box.Value.DrawItem += new DrawItemEventHandler(AppearanceComboBox_DrawItem);
                box.Value.SelectedIndexChanged += new EventHandler(this.ChoiceSelectedIndexChanged);
                box.Value.DrawMode = DrawMode.OwnerDrawFixed;
                box.Value.DropDownStyle = ComboBoxStyle.DropDown;
            }

            GetChoise();
        }

        /// <summary>
        /// Loads choices whose LpuMain is the locally configured one, or that match the
        /// argument-less ConstOperand.
        /// </summary>
        private void GetChoise()
        {
            var q = new Query(INTOXICATION_ACT_CHOICE._Entity)
                        {
                            ReturnAttributes = new PathsCollection
                                                   {
                                                       new Path(INTOXICATION_ACT_CHOICE.siaValueName), 
                                                       new Path(INTOXICATION_ACT_CHOICE.sipLpuMain)
                                                   }
                        };
            Criteria criteria =
                new Criteria(ConditionType.Or)
                    {
                        new Criterion(INTOXICATION_ACT_CHOICE.sipLpuMain,
                                      new BaseObjectOperand(LocalConfiguration.LpuMain)),
                        new Criterion(INTOXICATION_ACT_CHOICE.sipLpuMain, new ConstOperand())
                    }
            ;

            q.Condition = criteria;
            var result = q.Run();
            // Capacity is only a starting hint; the list still grows to hold every appearance or
            // mental-state result.
            this.choises = new List<BaseObject>(result.Count / 3);

            int i = 0;
            // Builds each box's Tag as a list from item position to index in choises; for results
            // appearance A, mental M, appearance B, the appearance Tag becomes [0, 2] and the
            // behavior Tag [1].
            foreach (INTOXICATION_ACT_CHOICE item in result)
            {
                if (item is INTOXICATION_ACT_APPEARANCE || item is INTOXICATION_ACT_MENTAL_STATE)
                {
                    choises.Add(item);
                    // Looks the box up by the item's entity name, which must equal one of the
                    // _Entity keys added to boxes.
                    var box = boxes[item.Description.Name];
                    if (box.Tag == null)
                    {
                        box.Tag = new List<int> {i++};
                        // The first choice of a kind also stores that entity name on the
                        // description text box, for SetChoiceDescription to filter links by.
                        controls[box].Tag = item.Description.Name;
                    }
                    else
                        (box.Tag as List<int>).Add(i++);
                    box.Items.Add(item.ValueName.Value);
                }
            }
        }

        /// <summary>
        /// Rebuilds the description from every link whose choice has this box's entity name, joined
        /// with ", " (for example "A, B"), and overwrites the bound string field, including any
        /// text typed there.
        /// </summary>
        private void SetChoiceDescription(ComboBox cb)
        {
            List<string> values = new List<string>(cb.Items.Count);
            var textBox = controls[cb];
            string attributeName  = textBox.Tag as string;

            foreach (INTOXICATION_ACT_CHOISE_LINK link in IntoxicationRejection.IntoxicationActChoiseLinks)
            {
                if (link.IntoxicationActChoice.Description.Name == attributeName)
                {
                    values.Add(link.IntoxicationActChoice.ValueName.Value);
                }
            }

            (IntoxicationRejection.Fields[textBox.DataPath[0] as StepString] as StringField).Value = string.Join(", ", values.ToArray());
            textBox.RefreshData();
        }

        private void ChoiceSelectedIndexChanged(object sender, EventArgs e)
        {
            var cb = sender as ComboBox;
            // Also catches the second event raised when SelectedItem is set to null further down.
            if (cb.SelectedIndex == -1)
            {
                return;
            }
            int realIndex = (cb.Tag as List<int>)[cb.SelectedIndex];
            INTOXICATION_ACT_CHOICE choice = choises[realIndex] as INTOXICATION_ACT_CHOICE;
            
            INTOXICATION_ACT_CHOISE_LINK link;
            // Selecting a choice toggles it: an existing link is removed, otherwise a new child
            // link to the choice is added.
            if (TryGetLink(choice, out link))
            {
                IntoxicationRejection.IntoxicationActChoiseLinks.Remove(link);
            }
            else
            {
                link = IntoxicationRejection.IntoxicationActChoiseLinks.AddNewChild() as INTOXICATION_ACT_CHOISE_LINK;
                link.IntoxicationActChoice = choice;
            }

            // Keeps the list open for further picks and clears the selection, so that picking the
            // same item again fires the event again.
            cb.DroppedDown = true;
            cb.SelectedItem = null;

            SetChoiceDescription(cb);
        }

        /// <summary>
        /// Linear search of the record's links by Equals on the linked choice; link is null when
        /// none matches.
        /// </summary>
        private bool TryGetLink(INTOXICATION_ACT_CHOICE choice, out INTOXICATION_ACT_CHOISE_LINK link)
        {
            foreach (INTOXICATION_ACT_CHOISE_LINK l in IntoxicationRejection.IntoxicationActChoiseLinks)
            {
                if (l.IntoxicationActChoice.Equals(choice))
                {
                    link = l;
                    return true;
                }
            }

            link = null;
            return false;
        }

        private void AppearanceComboBox_DrawItem(object sender, DrawItemEventArgs e)
        {
            e.DrawBackground();

            // An index of -1 has no item to draw, so only the background is painted.
            if (e.Index == -1)
            {
                return;
            }

            ComboBox cb = sender as ComboBox;
            String text = cb.Items[e.Index].ToString();

            var list = cb.Tag as List<int>;
            // Resolves the drawn item through the box's Tag, then paints linked choices green and
            // the rest black.
            INTOXICATION_ACT_CHOICE choice = choises[list[e.Index]] as INTOXICATION_ACT_CHOICE;

            Brush brush = Brushes.Black;

            INTOXICATION_ACT_CHOISE_LINK link;
            if (TryGetLink(choice, out link))
            {
                brush = Brushes.Green;
            }
            e.Graphics.DrawString(text, (sender as ComboBox).Font, brush, e.Bounds.X, e.Bounds.Y);
        }
    }
}
