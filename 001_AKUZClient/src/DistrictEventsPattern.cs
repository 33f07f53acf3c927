/*
 * Lists the important-occasion records that matter to the current post, lets the user open each
 * one by its type and mark it as read. GetData first runs a process that loads the post's
 * condensed info into PolyclinicARMsClientModule.Instance, then GetPatientsWard queries the
 * occasions and fills the iGrid held in NetGrid. Marking an occasion read, whether by its row
 * button or after a double click, adds a child link holding CurrentPost and saves the occasion.
 * The read state also drives ARMMainForm.CanSwitchPattern and the enabled state of the
 * mark-as-read menu action.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using VCLib.WinForms.Controls.NetGrid;
using VCLib.WinForms.Controls;
using VCLib.Common;
using Process = VCLib.Common.Process;
using PriteTra.Interop;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Expression;
using PriteTra.Processes.Queries;
using System.IO;
using AKUZ.Client.Classes;
using PriteTra.Processes.UI;
using AKUZ.Entities;
using PriteTra.Diagnostics;
using Path = PriteTra.Expression.Path;

namespace AKUZ.Client
{
    public partial class DistrictEventsPattern : MainPattern
    {
        /// <summary>
        /// Entity names tied to this pattern; it holds only IMPORTANT_OCCASIONS.
        /// </summary>
        public static List<string> PatternEntities = new List<string>{"IMPORTANT_OCCASIONS"};
        /// <summary>
        /// Serves twice: as the grid column key, which must equal the designer text of
        /// columnHeader8, and as the cell text of unread rows, which is what later decides where
        /// row buttons are placed.
        /// </summary>
        private static string buttonColumnName = "Отметить прочитанным";
        /// <summary>
        /// Cell text for rows already read by the current post; rows with this text get no button.
        /// </summary>
        private static string wasReadedString = "Прочитано";
        private Image buttonImage;
        /// <summary>
        /// Rebuilt from scratch on every GetPatients call, so it only holds the last query result.
        /// </summary>
        private List<BaseObject> occasionsList;

        #region settings

        /// <summary>
        /// Текущая должность, полученная при входе в АРМ
        /// </summary>
        private POST CurrentPost
        {
            get { return (POST)GetArmAttribute("CurrentPost"); }
        }

        /// <summary>
        /// Текущая медсестринская должность, полученная при входе в АРМ
        /// </summary>
        private POST CurrentNurse
        {
            get { return (POST)GetArmAttribute("CurrentNurse"); }
        }

        /// <summary>
        /// Текущая дата, полученная при входе в АРМ
        /// </summary>
        private DateTime CurrentDate
        {
            // Unboxing: if the ARM attribute is missing (null), this getter throws instead of
            // returning a default date.
            get { return (DateTime)GetArmAttribute("CurrentDate"); }
        }

        #endregion

        #region routine

        /// <summary>
        /// The designer list view is not filled with rows; a separate iGrid is created here and
        /// given the same selection and double-click handlers, plus SetNoted for its row buttons,
        /// before ArmExtension wires its own grid events.
        /// </summary>
        public DistrictEventsPattern()
        {
            InitializeComponent();
            NetGrid = new iGrid();
            NetGrid.Name = "PatientsInDivisionPatternView";
            NetGrid.DoubleClick += ListView_DoubleClick;
            NetGrid.SelectionChanged += ListView_SelectedIndexChanged;
            NetGrid.CellEllipsisButtonClick += SetNoted;
            ArmExtension.SetNetGridEvents(this);
        }

        /// <summary>
        /// Получить данные для формы 
        /// <remarks>Можно переопределить для получения данных, не вынесенных в связанный процесс</remarks>
        /// </summary>
        public override void GetData()
        {
            var process = new Process("GetCachedPolyclinicPostCondenseInfo");
            // The process works on the resource id of the current post, so CurrentPost must be a
            // RESOURCE or this cast fails.
            process.Object = ((RESOURCE)CurrentPost).ResourceID.Value;
            process.SetParameterValue("CurrentDate", LocalConfiguration.GetDateTime());
            process.SetParameterValue("Regenerate", NeedRegenerate());
            process.SetParameterValue("Context", Context);
            // Must happen before GetPatientsWard, because GetPatients reads CurrentStates from
            // this module-level value.
            PolyclinicARMsClientModule.Instance.PolyclinicPost = process.Run()["PolyclinicPostCondenseInfo"] as PolyclinicPostCondenseInfo;
            GetPatientsWard();
            base.GetData();
        }

        public override void Refresh()
        {
            base.Refresh();
            RefreshPattern();
        }

        /// <summary>
        /// Points the search box at the iGrid when the designer list view has been taken out of the
        /// control tree (no parent), otherwise at that list view.
        /// </summary>
        public override void RefreshPattern(bool needGetData = true, bool needLoadingCircle = true)
        {
            base.RefreshPattern(needGetData, needLoadingCircle);
            if (DistrictEventsScallableListView.Parent == null)
            {
                searchControl1.SetSearchTypesCollection(NetGrid);
                return;
            }
            searchControl1.SetSearchTypesCollection(DistrictEventsScallableListView);
        }


        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Default range is the ten days up to CurrentDate: with CurrentDate on the 20th, begin
            // becomes the 10th and end the 20th.
            dateTimePickerEnd.Value = CurrentDate;
            dateTimePickerBegin.Value = CurrentDate.AddDays(-10);
            // Passes false so loading does not fetch data here; the row-button image is loaded
            // afterwards, at 13 by 13 pixels.
            RefreshPattern(false);
            buttonImage = ArmExtension.GetImageFromSvg("Resources.OperationBlock.Выполнено", 13, 13);
        }

        /// <summary>
        /// Flattens each menu group's items plus one level of IncludeItems, then disables the
        /// mark-as-read action when the selected occasion is already read by the current post. It
        /// never re-enables the action; that is left to the base call.
        /// </summary>
        public override void SetActionEnable()
        {
            base.SetActionEnable();
            List<UpperMenuActions.ActionItem> itemsWithAction = new List<UpperMenuActions.ActionItem>();
            foreach (var group in UpperMenu.Groups)
            {
                foreach (var item in group.Value.Items)
                {
                    itemsWithAction.Add(item);
                    if (item.IncludeItems != null)
                        itemsWithAction.AddRange(item.IncludeItems);
                }
            }
            foreach (var item in itemsWithAction)
            {
                if (item.Type == typeof(ImportantOccasionNotedAction))
                {
                    var selectedItem = SelectedObject as IMPORTANT_OCCASIONS;
                    if (selectedItem != null)
                    {
                        if (selectedItem.WasReadedByPost(CurrentPost, true))
                            item.Enabled = false;
                    }
                }
            }
        }

        #endregion

        #region methods

        /// <summary>
        /// Builds and runs the occasion query from the filters on screen and the current post, then
        /// updates the pattern-switch flag from the result.
        /// </summary>
        private List<BaseObject> GetPatients()
        {
            var dateFrom = dateTimePickerBegin.Value;
            var dateTo = dateTimePickerEnd.Value;
            var currentDateTime = LocalConfiguration.GetDateTime();
            occasionsList = new List<BaseObject>();

            var query = new Query("AKUZ.IMPORTANT_OCCASIONS");

            Criteria criteria = new Criteria();

            // With current states present, an occasion matches if it is addressed to this post or
            // if its card's patient passes the registration check on CurrentDate; otherwise only
            // the recipient post is checked.
            if (PolyclinicARMsClientModule.Instance.PolyclinicPost.CurrentStates.Count > 0)
            {
                var criteria2 = new Criteria(ConditionType.Or);
                criteria2.Add(new Path(IMPORTANT_OCCASIONS.sipRecipientPost) == CurrentPost);
                criteria2.Add(ArmExtension.Registrationcriterion(new Path(IMPORTANT_OCCASIONS.sipAmbulanceCard, AMBULANCE_CARD.sipPatient), CurrentDate));

                criteria.Add(criteria2);
            }
            else
            {
                criteria.Add(IMPORTANT_OCCASIONS.sipRecipientPost == CurrentPost);
            }

            // Only new: keep occasions with zero link-post children pointing at the current post,
            // that is, not yet read by it.
            if (OnlyNewWinUICheckBox.Checked)
                criteria.Add(new ChildCount(IMPORTANT_OCCASIONS.sicImportantOccasionsLinkPosts, new Count(), IMPORTANT_OCCASIONS_LINK_POST.sipPost == CurrentPost) == 0);
            else
            {
                // Otherwise read occasions are limited to the date range; the upper bound is end
                // plus one day, so with a midnight end value events later on the end day still
                // count.
                var childCount = new ChildCount(IMPORTANT_OCCASIONS.sicImportantOccasionsLinkPosts, new Count(), IMPORTANT_OCCASIONS_LINK_POST.sipPost == CurrentPost);
                var criteria3 = new Criteria();
                criteria3.Add(new Path(IMPORTANT_OCCASIONS.siaActualDate) >= dateFrom);
                criteria3.Add(new Path(IMPORTANT_OCCASIONS.siaActualDate) < dateTo.AddDays(1));

                // The case yields true for unread rows whatever their date, true for rows in the
                // range, false for the rest, and only true rows are kept.
                Case thecase = new Case().If(childCount == 0, true).If(criteria3, true).Else(false);
                criteria.Add(thecase == true);
            }
            query.Condition = criteria;
            // These paths request every value GetPatientsWard reads: type, date, post, link posts,
            // card number, patient name and birthday.
            query.ReturnAttributes.Add(new Path(IMPORTANT_OCCASIONS.siaObjectEntity));
            query.ReturnAttributes.Add(new Path(IMPORTANT_OCCASIONS.siaObjectGuid));
            query.ReturnAttributes.Add(new Path(IMPORTANT_OCCASIONS.sichOccasionType));
            query.ReturnAttributes.Add(new Path(IMPORTANT_OCCASIONS.sipAmbulanceCard));
            query.ReturnAttributes.Add(new Path(IMPORTANT_OCCASIONS.siaActualDate));
            query.ReturnAttributes.Add(new Path(IMPORTANT_OCCASIONS.siaPost));
            query.ReturnAttributes.Add(new Path(IMPORTANT_OCCASIONS.sicImportantOccasionsLinkPosts,IMPORTANT_OCCASIONS_LINK_POST.sipPost));
            query.ReturnAttributes.Add(new Path(IMPORTANT_OCCASIONS.sipAmbulanceCard,AMBULANCE_CARD.siaNumber));
            query.ReturnAttributes.Add(new Path(IMPORTANT_OCCASIONS.sipAmbulanceCard,AMBULANCE_CARD.sipPatient,PATIENT.siaFIO));
            query.ReturnAttributes.Add(new Path(IMPORTANT_OCCASIONS.sipAmbulanceCard,AMBULANCE_CARD.sipPatient,PATIENT.siaBirthday));
            query.TempTableMode = true;

            occasionsList.AddRange(query.Run());

            // The flag ends true only when every returned occasion is read by the current post;
            // the first unread one sets it false and ends the loop. An empty result leaves it
            // true.
            ARMMainForm.CanSwitchPattern = true;
            foreach (var occasion in occasionsList)
            {
                if (!((IMPORTANT_OCCASIONS)occasion).WasReadedByPost(CurrentPost, true))
                {
                    ARMMainForm.CanSwitchPattern = false;
                    break;
                }
            }
            return occasionsList;
        }

        /// <summary>
        /// Turns each occasion into a seven-column row, in the order of the designer headers, and
        /// adds it to the iGrid; unread rows get red and white colours and the mark-as-read text in
        /// the last column.
        /// </summary>
        private void GetPatientsWard()
        {
            ArmExtension.SetPreferenceNetGrid(this, DistrictEventsScallableListView);
            var patients = GetPatients();
            List<int> rows = new List<int>();
            if (patients != null)
                foreach (IMPORTANT_OCCASIONS occasion in patients)
                {
                    ListViewItem item = new ListViewItem();
                    var ambulanceCard = occasion.AmbulanceCard;
                    item.Text = occasion.OccasionType.ToString(null, null);
                    item.SubItems.Add(occasion.ActualDate.Value.ToString("dd.MM.yyyy"));
                    item.SubItems.Add(ambulanceCard.Number.Value);
                    item.SubItems.Add(ambulanceCard.Patient.FIO.Value);
                    item.SubItems.Add(ambulanceCard.Patient.Birthday.Value.ToString("dd.MM.yyyy"));
                    item.SubItems.Add(occasion.Post.Value);
                    // The occasion itself rides in the tag, which lets selection handlers get it
                    // back from the grid.
                    item.Tag = occasion;
                    if (!occasion.WasReadedByPost(CurrentPost, false))
                    {
                        item.SubItems.Add(buttonColumnName);
                        NetGrid.AddRowNetGrid(item, Color.Red,Color.White);
                    }
                    else
                    {
                        item.SubItems.Add(wasReadedString);
                        NetGrid.AddRowNetGrid(item);
                    }

                }
            NetGrid.FillWithDataTable();
            ArmExtension.RestoreSettings(this);
            // Assigning a different value first makes the second assignment a change, so the
            // current search text is applied again to the freshly filled grid.
            NetGrid.SearchAsType.SearchText = " ";
            NetGrid.SearchAsType.SearchText = searchControl1.SearchBox.Text;
            // Gathers the rows whose button-column cell is neither the read text nor empty, i.e.
            // unread rows, and puts buttons only on them; the column is fixed at 180 pixels and
            // cannot be resized or moved.
            if (NetGrid.Cols.KeyExists(buttonColumnName))
            {
                foreach (iGCell cell in NetGrid.Cols[buttonColumnName].Cells)
                {
                    if (!cell.Text.Equals(wasReadedString) && !cell.Text.Equals(String.Empty))
                    {
                        rows.Add(cell.RowIndex);
                    }
                }              
                NetGrid.Cols[buttonColumnName].Width = 180;
                NetGrid.Cols[buttonColumnName].AllowSizing = false;
                NetGrid.Cols[buttonColumnName].AllowMoving = false;
                NetGrid.SetEllipsisButtonInColumn(NetGrid.Cols[buttonColumnName].Index, rows, buttonImage);
            }
        }

        private void ListView_SelectedIndexChanged(object sender, EventArgs e)
        {
            SelectedObject = NetGrid.GetSelectedObject() as PriteTra.Common.BaseObject;
            IMPORTANT_OCCASIONS resource = SelectedObject as IMPORTANT_OCCASIONS;
            if(resource != null)
            {
                var entity = resource.GetBaseObject();
                if (entity != null)
                    ARMMainForm.SetInfoPanel(entity);
            }
            // Passes false so the pattern refreshes without fetching data again.
            RefreshPattern(false);
        }

        /// <summary>
        /// Opens the selected occasion in a way chosen by its type, then marks it read silently and
        /// reloads the list.
        /// </summary>
        private void ListView_DoubleClick(object sender, EventArgs e)
        {
            SelectedObject = NetGrid.GetSelectedObject() as PriteTra.Common.BaseObject;
            IMPORTANT_OCCASIONS resource = SelectedObject as IMPORTANT_OCCASIONS;
            if (resource != null)
            {
                if (resource.OccasionType.Value == (int)OccasionTypeES.DistrictEvent || resource.OccasionType.Value == (int)OccasionTypeES.OtherDistrictEvent)
                {
                    // A clone is edited so that closing the form without a result leaves the
                    // original untouched; only a returned object is merged in and saved.
                    IMPORTANT_OCCASIONS importantOccasion = resource.Clone() as IMPORTANT_OCCASIONS;
                    var process = OpenFormProcess.Create(importantOccasion,true, Context,ARMMainForm);
                    importantOccasion = process.Run()[process] as IMPORTANT_OCCASIONS;

                    if (importantOccasion != null)
                    {
                        resource.MergeFrom(importantOccasion, MergeOverwriteMode.Overwrite);
                        ArmExtension.ArmSave(resource, ArmExtension.ArmSaveMode.Merge);
                    }
                    
                    
                }
                else if (resource.OccasionType.Value == (int)OccasionTypeES.HealthResortCard)
                {
                    OpenFormProcess.Run(resource.GetBaseObject(), true, Context, ARMMainForm);
                }
                else if (resource.OccasionType.Value == (int)OccasionTypeES.HospitalizationRefferal)
                {
                    var refferal = resource.GetBaseObject();
                    // The module flag picks which form the referral is opened in.
                    if (!DoctorClientModule.HospitalizationRefferalToAll)
                    {
                        OpenFormProcess.Run(refferal, true, "doctorform", ARMMainForm);
                    }
                    else
                    {
                        OpenFormProcess.Run(refferal, true, "HospitalRefferalNew", ARMMainForm);
                    }
                }
                else
                {
                    var patient = resource.AmbulanceCard.Patient;
                    if (patient != null)
                    {
                        // The patient's name parts are requested and fetched before opening the
                        // archive.
                        patient.FetchAttributes.Add(PATIENT.siaLastName);
                        patient.FetchAttributes.Add(PATIENT.siaFirstName);
                        patient.FetchAttributes.Add(PATIENT.siaFatherName);
                        patient.Fetch(false);

                        // A deleted target object stops here, which also skips marking the
                        // occasion read.
                        if (resource.GetBaseObject() == null)
                        {
                            MessageBox.Show("Данный объект был удален", "Невозможно открыть объект", MessageBoxButtons.OK,MessageBoxIcon.Information);
                            return;
                        }  
                        ArmExtension.OpenPatientArchive(patient, CurrentPost, ARMMainForm.SchemaComponent,null,null,resource.GetBaseObject());

                    }

                }
                // True suppresses the already-read message; when a link is added, SetNoted
                // refreshes too, so the list can be refreshed twice.
                SetNoted(resource,true);
                RefreshPattern();
            }

        } 

        private void Refreshbutton_Click(object sender, EventArgs e)
        {
            RefreshPattern();
        }

        private void OnlyNewWinUICheckBox_CheckedChanged(object sender, EventArgs e)
        {
            RefreshPattern();
        }

        /// <summary>
        /// Row-button handler: it acts on SelectedObject, not on the row in the event args, so it
        /// relies on the selection handler having already run.
        /// </summary>
        private void SetNoted(object sender, iGEllipsisButtonClickEventArgs e)
        {
            var item = SelectedObject as IMPORTANT_OCCASIONS;
            if (item != null)
                SetNoted(item);
        }

        /// <summary>
        /// Does nothing beyond an optional message when a link for the current post exists;
        /// otherwise adds one, saves the occasion by merge and reloads the list.
        /// </summary>
        private void SetNoted(IMPORTANT_OCCASIONS occasion, bool needOnlyCheck = false)
        {
            foreach (IMPORTANT_OCCASIONS_LINK_POST link in occasion.ImportantOccasionsLinkPosts)
            {
                if (Equals(link.Post, CurrentPost))
                {
                    if (!needOnlyCheck)
                        MessageBox.Show("Событие уже было просмотрено", "Подтверждение", MessageBoxButtons.OKCancel,MessageBoxIcon.Information);
                    return;
                }
            }
            var link1 = occasion.ImportantOccasionsLinkPosts.AddNewChild() as IMPORTANT_OCCASIONS_LINK_POST;
            link1.Post = CurrentPost;
            ArmExtension.ArmSave(occasion, ArmExtension.ArmSaveMode.Merge);
            RefreshPattern();
        }

        private bool NeedRegenerate()
        {
            // Example key: context ctx, resource id 15 gives
            // ctx/DistrictPatientsPattern/dd.MM.yyyy/15 with the current date in that format.
            var cacheKey = $"{Context}/DistrictPatientsPattern/{CurrentDate:dd.MM.yyyy}/{(CurrentPost as RESOURCE).ResourceID.Value}";
            var lastUpdate = Updater.Check(cacheKey);
            // Regeneration is requested only when the updater returns a non-empty array whose
            // first element is not null.
            if (lastUpdate != null && lastUpdate.Length > 0 && lastUpdate[0] != null)
            {
                return true;
            }
            return false;
        }

        #endregion
    }
}
