/*
 * Binds a warranty program's name, validity date, pack prefix and template, version, groups and
 * ratios to the form's controls, and lets the user duplicate groups into the current program.
 * CustomInitControls gives each control an attribute path and connects it, either to the form or,
 * for the items list, to the group list. Both copy handlers add empty groups to the program's
 * group collection and pass them, with a source group, to CopyWarrantyProgramGroup. That method
 * fetches the source's child collections first and then copies scalar values and every child row.
 * Afterwards the group list is refreshed and the form is marked dirty.
 */
using PriteTra;
using PriteTra.UI.Common;
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.BaseObjectAttributes;
using System.Windows.Forms;
using PriteTra.Common.UI;
using AKUZ.Entities;
using PriteTra.Processes.UI;
using PriteTra.Common;
using VCLib.Extensions.BaseObject;
using VCLib.Entities;
using PriteTra.Controls.ObjectList;

namespace AKUZ.Client
{
    public partial class WarrantyProgramForm : AKUZDataForm
    {
        public WarrantyProgramForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Casts the form's bound object, so it is only valid while DataObjectAtPath holds a
        /// WARRANTY_PROGRAM; any other object makes the cast throw.
        /// </summary>
        private AKUZ.Entities.WARRANTY_PROGRAM Program
        {
            get { return (AKUZ.Entities.WARRANTY_PROGRAM)DataObjectAtPath; }
        }

        /// <summary>
        /// Each control gets a path on WARRANTY_PROGRAM before it is connected. The add and delete
        /// link labels are handed to their list views rather than wired to handlers here.
        /// </summary>
        protected override void CustomInitControls()
        {
            NameTextBox.SetDataPath(AKUZ.Entities.WARRANTY_PROGRAM.siaName);
            this.Connect(NameTextBox);

            WarrantyGroupListView.SetDataPath(
                new Path(AKUZ.Entities.WARRANTY_PROGRAM.sicWarrantyProgramGroups));
            WarrantyGroupListView.SetAddButton(warrantyGroupAddLinkLabel);
            WarrantyGroupListView.SetDelButton(warrantyGroupDelLinkLabel);
            this.Connect(WarrantyGroupListView);

            WarrantyRatioListView.SetDataPath(
                new Path(AKUZ.Entities.WARRANTY_PROGRAM.sicWarrantyProgramRatios));
            WarrantyRatioListView.SetAddButton(warrantyProgramRatioAddLinkLabel);
            WarrantyRatioListView.SetDelButton(warrantyProgramRatioDelLinkLabel);
            this.Connect(WarrantyRatioListView);

            // The items list uses a path on WARRANTY_PROGRAM_GROUP, not on the program. That is
            // why it is connected to the group list instead of the form.
            WarrantyGroupItemListView.SetDataPath(
                new Path(AKUZ.Entities.WARRANTY_PROGRAM_GROUP.sicWarrantyProgramItems));
            WarrantyGroupItemListView.SetAddButton(WarrantyGroupItemAddLink);
            WarrantyGroupItemListView.SetDelButton(WarrantyGroupItemDelLink);
            WarrantyGroupListView.Connect(WarrantyGroupItemListView);

            ValidThroughDateBox.SetDataPath(
                new Path(AKUZ.Entities.WARRANTY_PROGRAM.siaValidThrough));
            this.Connect(ValidThroughDateBox);

            PackNamePrefixTextBox.SetDataPath(
                    new Path(AKUZ.Entities.WARRANTY_PROGRAM.siaPackNamePrefix));
            this.Connect(PackNamePrefixTextBox);

            PackNameTextBox.SetDataPath(
                new Path(AKUZ.Entities.WARRANTY_PROGRAM.siaPackName));
            this.Connect(PackNameTextBox);

            VersionTextBox.SetDataPath(
                AKUZ.Entities.WARRANTY_PROGRAM.siaCommVersion);
            this.Connect(VersionTextBox);

        }

        /// <summary>
        /// Adds the name of every group in the program to the attributes the base form requires, so
        /// the group list has names to show.
        /// </summary>
        public override PriteTra.Expression.PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context)
        {
            var r = base.GetRequiredAttributes(context);

            r.Add(new Path(
                AKUZ.Entities.WARRANTY_PROGRAM.sicWarrantyProgramGroups, 
                AKUZ.Entities.WARRANTY_PROGRAM_GROUP.siaName ));

            return r;
        }

        /// <summary>
        /// Copies the single group selected in the group list into the current program under a new,
        /// time-stamped name, after the user confirms.
        /// </summary>
        private void warrantyProgramGroupCopyLinkLabel_LinkClicked(
            object sender, 
            LinkLabelLinkClickedEventArgs e)
        {
            // The as-cast yields null both when nothing is selected and when the selection is not
            // a group, and both cases stop with a message.
            WARRANTY_PROGRAM_GROUP groupToCopy = WarrantyGroupListView.SelectedObject as WARRANTY_PROGRAM_GROUP;
            // проверка на группу ниже
            if (groupToCopy == null)
            {
                MessageBox.Show("Вначале выберите группу для копирования");
                return;
            }

            // Appends the current local time as fourteen digits with no separator, year through
            // seconds, so repeated copies of one group get different names down to the second.
            string newGrName = 
                groupToCopy.Name.Value + LocalConfiguration.GetDateTime().ToString("yyyyMMddHHmmss");

            // Answering No returns before any child is added, so a cancelled copy leaves the
            // program unchanged.
            if (MessageBox.Show(
                "Новая группа получит наименование " + newGrName,
                "Точно копировать?", MessageBoxButtons.YesNo)
                == DialogResult.No)
            {
                return;
            }

            // The new group is created inside the program's group collection before it is filled,
            // so it already belongs to the program while its values are copied.
            WARRANTY_PROGRAM_GROUP newGr = 
                (WARRANTY_PROGRAM_GROUP)Program.WarrantyProgramGroups.AddNewChild();

            CopyWarrantyProgramGroup(groupToCopy, newGr, newGrName);
            // RefreshData shows the new row, and SetDirty marks the form as changed.
            WarrantyGroupListView.RefreshData();
            this.SetDirty();
        }

        /// <summary>
        /// Fills an already created newGroup from groupToCopy. With newGrName null, the copy keeps
        /// the source's name.
        /// </summary>
        private void CopyWarrantyProgramGroup(
            WARRANTY_PROGRAM_GROUP groupToCopy,
            WARRANTY_PROGRAM_GROUP newGroup,
            string newGrName = null)
        {
            // делаем fetch
            groupToCopy.FetchAttributes = new PathsCollection();
            // A new PathsCollection replaces any fetch paths the source had. It asks for all of
            // the group's own attributes plus each child collection, including the item rates one
            // level deeper.
            groupToCopy.FetchAttributes.Add(Step.All);

            groupToCopy.FetchAttributes.Add(new Path(
                WARRANTY_PROGRAM_GROUP.sicWarrantyProgramGroupRates,
                Step.All));
            groupToCopy.FetchAttributes.Add(new Path(
                WARRANTY_PROGRAM_GROUP.sicWarrantyProgramItems,
                Step.All));
            groupToCopy.FetchAttributes.Add(new Path(
               WARRANTY_PROGRAM_GROUP.sicWarrantyProgramItems,
               WARRANTY_PROGRAM_ITEM.sicWarrantyProgramItemRates,
               Step.All));
            groupToCopy.FetchAttributes.Add(new Path(
                WARRANTY_PROGRAM_GROUP.sicWarrantyProgramFields,
                Step.All));
            groupToCopy.FetchAttributes.Add(new Path(
                WARRANTY_PROGRAM_GROUP.sicWarrantyProgramGroupSorts,
                Step.All));
            groupToCopy.FetchAttributes.Add(new Path(
                WARRANTY_PROGRAM_GROUP.sicWarrantyProgramGroupFields,
                Step.All));

            // Loads the listed paths so the foreach loops below walk filled collections of
            // groupToCopy.
            groupToCopy.Fetch(false, true);

            newGroup.Name.Value = newGrName ?? groupToCopy.Name.Value;
            newGroup.DatePath.Value = groupToCopy.DatePath.Value;
            newGroup.DateLexem.Value = groupToCopy.DateLexem.Value;
            newGroup.Criteria.Value = groupToCopy.Criteria.Value;
            newGroup.CriteriaExist.Value = groupToCopy.CriteriaExist.Value;
            newGroup.MOCriteria.Value = groupToCopy.MOCriteria.Value;
            // Entity is a reference, not a value, so it is resolved through GetTheSame against the
            // new group's Apartment instead of being assigned from the source.
            newGroup.Entity =
                groupToCopy.Entity.GetTheSame<VCLib.Entities.ENTITIES>(
                    newGroup.Apartment);
            newGroup.GroupLexem.Value = groupToCopy.GroupLexem.Value;
            // далее берем все услуги и тарифы у них
            foreach (BaseObject ratioBase in groupToCopy.WarrantyProgramGroupRates)
            {
                WARRANTY_PROGRAM_GROUP_RATE ratio = (WARRANTY_PROGRAM_GROUP_RATE)ratioBase;
                WARRANTY_PROGRAM_GROUP_RATE newRatio =
                    (WARRANTY_PROGRAM_GROUP_RATE)newGroup.WarrantyProgramGroupRates.AddNewChild();
                newRatio.EffectiveDate.Value = ratio.EffectiveDate.Value;
                newRatio.Ratio2.Value = ratio.Ratio2.Value;
            }
            // Every item becomes a new child of the new group, and each of its rates is copied as
            // a child of that new item. The two-level structure is rebuilt, not shared.
            foreach (WARRANTY_PROGRAM_ITEM item in groupToCopy.WarrantyProgramItems)
            {
                WARRANTY_PROGRAM_ITEM newItem =
                    (WARRANTY_PROGRAM_ITEM)newGroup.WarrantyProgramItems.AddNewChild();
                newItem.Code.Value = item.Code.Value;
                newItem.Code2.Value = item.Code2.Value;
                // ServiceCode is copied only when the source has one. A null source leaves the new
                // item's ServiceCode as the new object has it.
                if (!item.ServiceCode.IsNull)
                {
                    newItem.ServiceCode.Value = item.ServiceCode.Value;
                }
                newItem.Name.Value = item.Name.Value;
                newItem.FullName.Value = item.FullName.Value;
                newItem.Criteria.Value = item.Criteria.Value;
                newItem.Priority.Value = item.Priority.Value;
                foreach (WARRANTY_PROGRAM_ITEM_RATE rateBase in item.WarrantyProgramItemRates)
                {
                    WARRANTY_PROGRAM_ITEM_RATE rate =
                        (WARRANTY_PROGRAM_ITEM_RATE)rateBase;
                    WARRANTY_PROGRAM_ITEM_RATE newRate =
                        (WARRANTY_PROGRAM_ITEM_RATE)newItem.WarrantyProgramItemRates.AddNewChild();
                    newRate.Rate.Value = rate.Rate.Value;
                    newRate.Ratio.Value = rate.Ratio.Value;
                    // RateExtra is copied only when it has a value and is not null. Otherwise the
                    // new rate's RateExtra is left as created.
                    if (rate.RateExtra.HasValue && !rate.RateExtra.IsNull)
                    {
                        newRate.RateExtra.Value = rate.RateExtra.Value;
                    }
                    newRate.Ratio.Value = rate.Ratio.Value;
                    newRate.EffectiveDate.Value = rate.EffectiveDate.Value;
                }
            }
            // выборка
            foreach (BaseObject fieldBase in groupToCopy.WarrantyProgramFields)
            {
                WARRANTY_PROGRAM_FIELD field = (WARRANTY_PROGRAM_FIELD)fieldBase;
                WARRANTY_PROGRAM_FIELD newField =
                    (WARRANTY_PROGRAM_FIELD)newGroup.WarrantyProgramFields.AddNewChild();
                newField.Name.Value = field.Name.Value;
                newField.Lexem.Value = field.Lexem.Value;
                newField.Condition.Value = field.Condition.Value;
                newField.DataType.Value = field.DataType.Value;
            }
            // сортировка
            foreach (BaseObject sortBase in groupToCopy.WarrantyProgramGroupSorts)
            {
                WARRANTY_PROGRAM_GROUP_SORT sort = (WARRANTY_PROGRAM_GROUP_SORT)sortBase;
                WARRANTY_PROGRAM_GROUP_SORT newSort =
                    (WARRANTY_PROGRAM_GROUP_SORT)newGroup.WarrantyProgramGroupSorts.AddNewChild();
                newSort.SortPriority.Value = sort.SortPriority.Value;
                newSort.SortOrder.Value = sort.SortOrder.Value;
                newSort.ValueLexem.Value = sort.ValueLexem.Value;
            }
            // агрегирование
            foreach (WARRANTY_PROGRAM_GROUP_FIELD field in groupToCopy.WarrantyProgramGroupFields)
            {
                // Aggregation fields copy name, value lexem, count type and lexem object, so each
                // copy can be tuned without touching the source group.
                WARRANTY_PROGRAM_GROUP_FIELD newField =
                    (WARRANTY_PROGRAM_GROUP_FIELD)newGroup.WarrantyProgramGroupFields.AddNewChild();
						newField.Name.Value = field.Name.Value;
						newField.ValueLexem.Value = field.ValueLexem.Value;
						newField.CountType.Value = field.CountType.Value;
						newField.LexemObject.Value = field.LexemObject.Value;
            }
        }

        /// <summary>
        /// Lets the user pick one or more groups from a list of all WARRANTY_PROGRAM_GROUP objects,
        /// not only this program's, and copies each into the current program under its original
        /// name.
        /// </summary>
        private void CopyFromOtherWPLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            StandardListFormParameters parameters = new StandardListFormParameters();
            parameters.Entity = "AKUZ.WARRANTY_PROGRAM_GROUP";
            parameters.SaveListState = false;
            parameters.MultiSelect = true;
            parameters.ShowFilterBar = true;
            // The list process returns null when nothing is chosen. Otherwise the result is
            // treated as a QueryResult of groups.
            object res = OpenListProcess.Run(parameters, true);

            if (res != null)
            {
                foreach (WARRANTY_PROGRAM_GROUP groupToCopy in (QueryResult)res)
                {
                    // One new child is added per selected group, so selecting three groups yields
                    // three new groups, in the order the result enumerates them.
                    WARRANTY_PROGRAM_GROUP newGroup =
                        (WARRANTY_PROGRAM_GROUP)Program.WarrantyProgramGroups.AddNewChild();
                    CopyWarrantyProgramGroup(groupToCopy, newGroup);
                }
                // The list is refreshed and the form marked dirty once, after all copies are made,
                // not after each one.
                WarrantyGroupListView.RefreshData();
                this.SetDirty();
            }
        }

    }
}
