/*
 * Edits a USER_SEARCHES_WEB record, a saved search filter with its name, value, entity,
 * description, context and a collection of access entries. CustomInitControls binds each control
 * to an attribute path so edits flow into the bound data object. The four radio buttons only
 * record an access mode in Regime. The access list's add event reads that mode later: either it
 * appends a blank access entry, or it opens a multi-select picker for divisions, posts or LPU_MAIN
 * records and adds one access entry per picked object.
 */
using System;
using System.Windows.Forms;
using AKUZ.Entities;
using PriteTra.Common;
using PriteTra.Common.UI;
using PriteTra.Common.UI.Grid;
using PriteTra.Common.UI.Report;
using PriteTra.Common.UI.Tree;
using PriteTra.Controls.Report;
using PriteTra.Expression;
using VCLib;
using PriteTra.Processes;
using PriteTra.Processes.UI;
using PriteTra.UI;
using PriteTra.UI.Common;
using PriteTra.UI.Report;
using System.Data.Common;
using Address = AKUZ.Entities.ADDRESS;
using LpuMain = AKUZ.Entities.LPU_MAIN;
using VCLib.Common;
using VCLib.Expressions;
using VCLib.WinForms.Controls;
using MessageBox = System.Windows.Forms.MessageBox;
using AKUZ.Common;
using VCLib.Entities;

namespace AKUZ.Client
{
    public partial class UserSearchesWebForm : AKUZDataForm
    {
        /// <summary>
        /// The form's bound data object, cast on every read, so it reflects whatever object the
        /// form is currently showing.
        /// </summary>
        private USER_SEARCHES_WEB UserSearchesWeb
        {
            get { return (USER_SEARCHES_WEB)DataObjectAtPath; }
        }

        private enum ContextRegime { All, CurrentDivision, CurrentUser, CurrentMO, None }

        /// <summary>
        /// Starts as None, so pressing add before any radio button has been chosen only shows a
        /// message.
        /// </summary>
        ContextRegime contextRegime = ContextRegime.None;
        private ContextRegime Regime { get { return contextRegime; } set { contextRegime = value; } }
        /// <summary>
        /// One parameter object reused by every add; each branch overwrites its caption, entity and
        /// fetch attributes before the picker runs.
        /// </summary>
        private readonly StandardListFormParameters standardList = new StandardListFormParameters();

        public UserSearchesWebForm()
        {
            InitializeComponent();
        }


        /// <summary>
        /// Division, post and LPU_MAIN references on access entries have no field here; they are
        /// set only through the add handler.
        /// </summary>
        protected override void CustomInitControls()
        {
            this.SearchNameDbcTextBox.SetDataPath(USER_SEARCHES.siaSearchName);
            this.Connect(this.SearchNameDbcTextBox);
            this.FilterValueDbcTextBox.SetDataPath(USER_SEARCHES.siaFilterValue);
            this.Connect(this.FilterValueDbcTextBox);
            this.EntityIDVCLibLinkBox.SetDataPath(USER_SEARCHES.sipEntityID);
            this.Connect(this.EntityIDVCLibLinkBox);
            this.ContextDbcTextBox.SetDataPath(USER_SEARCHES_WEB.siaContext);
            this.Connect(this.ContextDbcTextBox);
            this.UserSearchesWebAccesssDbcListView2.SetDataPath(USER_SEARCHES_WEB.sicUserSearchesWebAccesss);
            this.Connect(this.UserSearchesWebAccesssDbcListView2);
            this.FilterDescriptionTextBox.SetDataPath(USER_SEARCHES.siaFilterDescription);
            this.Connect(this.FilterDescriptionTextBox);
        }

        /// <summary>
        /// Runs when the user adds to the access list; the cancel argument is not read, so the
        /// return value of each path decides what happens.
        /// </summary>
        private void UserSearchesWebAccesssDbcListView2_OnAdd(object sender, PriteTra.UI.DbcListViewCancelEventArgs e)
        {
            
            switch (Regime)
            {
                // All needs no picker: a single empty access entry is appended, the form is marked
                // modified and the list redrawn.
                case ContextRegime.All:
                    UserSearchesWeb.UserSearchesWebAccesss.AddNewChild();
                    this.SetDirty();
                    UserSearchesWebAccesssDbcListView2.RefreshData();
                    return;
                case ContextRegime.CurrentDivision:
                    this.standardList.Caption = "Выберите нужное отделение";
                    this.standardList.Entity = "AKUZ.DIVISION";
                    // Fetches picked objects with the attributes the form requires under the path
                    // access collection → Division; the two branches below do the same for Post
                    // and LpuMain.
                    this.standardList.FetchAttributes =
                    this.GetRequiredAttributes(null).GetCollection(new Path(new ILexem[] { USER_SEARCHES_WEB.sicUserSearchesWebAccesss, USER_SEARCHES_WEB_ACCESS.sipDivision }));
                    break;
                case ContextRegime.CurrentUser:
                    this.standardList.Caption = "Выберите нужного сотрудника";
                    this.standardList.Entity = "AKUZ.POST";
                    this.standardList.FetchAttributes =
                    this.GetRequiredAttributes(null).GetCollection(new Path(new ILexem[] { USER_SEARCHES_WEB.sicUserSearchesWebAccesss, USER_SEARCHES_WEB_ACCESS.sipPost }));
                    break;
                case ContextRegime.CurrentMO:
                    this.standardList.Caption = "Выберите нужное МО";
                    this.standardList.Entity = "AKUZ.LPU_MAIN";
                    this.standardList.FetchAttributes =
                    this.GetRequiredAttributes(null).GetCollection(new Path(new ILexem[] { USER_SEARCHES_WEB.sicUserSearchesWebAccesss, USER_SEARCHES_WEB_ACCESS.sipLpuMain }));
                    break;
                case ContextRegime.None:
                    MessageBox.Show("Не выбрана настройка фильтра");
                    return;
               
            }

            // Set on each call, so every picker allows several selections.
            this.standardList.AutoSelectNewObject = true;
            this.standardList.MultiSelect = true;

            // A null result, whether from cancelling or from a non-QueryResult return, ends the
            // handler with nothing added and the form not marked modified.
            QueryResult res = OpenListProcess.Run(this.standardList, true) as QueryResult;

            if (res != null)
            {
                if (res != null && res.Count > 0)
                {
                    foreach (var item in res)
                    {
                        // The child is created before its type is checked, so an item of none of
                        // the three types still leaves a new entry with no reference set.
                        USER_SEARCHES_WEB_ACCESS d = (USER_SEARCHES_WEB_ACCESS)UserSearchesWeb.UserSearchesWebAccesss.AddNewChild();
                        if (item is DIVISION)
                        {
                            d.Division = item as DIVISION;
                        }
                        else if (item is POST)
                        {
                            d.Post = item as POST;
                        }
                        else if (item is LPU_MAIN)
                        {
                            d.LpuMain = item as LPU_MAIN;
                        }

                    }
                    // Runs once after the loop, so picking three divisions gives three entries but
                    // a single modified mark and refresh.
                    this.SetDirty();
                    UserSearchesWebAccesssDbcListView2.RefreshData();
                }
            }
        }
        /// <summary>
        /// Each handler only stores its mode; the stored mode stays in effect until another radio
        /// button's event fires.
        /// </summary>
        private void DivisionRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            Regime = ContextRegime.CurrentDivision;
        }

        private void UserRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            Regime = ContextRegime.CurrentUser;
        }

        private void MedicalRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            Regime = ContextRegime.CurrentMO;
        }

        private void AllRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            Regime = ContextRegime.All;
        }
    }
}
