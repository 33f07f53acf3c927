/*
 * Edits one diagnosis group record: its name and description are bound to text boxes, and its
 * diagnosis codes are kept in one semicolon-separated string that the form manages by hand.
 * RefreshData rebuilds the list view from that string by looking up each code. The add and delete
 * buttons rewrite the string, mark the form dirty and call RefreshData again. Each list item
 * carries its looked-up MKB record in Tag, which the delete handler reads to learn which code to
 * remove.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using VCLib.Common;
using PriteTra;
using PriteTra.Common;
using AKUZ.Entities;
using PriteTra.Expression;
using System.Windows.Forms;
using PriteTra.Common.UI;
using PriteTra.UI;
using PriteTra.Processes.UI;

namespace AKUZ.Client
{
    public partial class DispMkbGroupForm : AKUZDataForm
    {
        /// <summary>
        /// Yields null when the data object at the form's path is not a DISP_MKB_GROUP, a case
        /// SetCodesListView checks for.
        /// </summary>
        private DISP_MKB_GROUP DispMkbGroup
        {
            get { return DataObjectAtPath as DISP_MKB_GROUP; }
        }
        public DispMkbGroupForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Only the name and description get bound here; no control is bound to the codes list,
        /// which the methods below show and write themselves.
        /// </summary>
        protected override void CustomInitControls()
        {
            //привязка контролов
            this.NameDbcTextBox.SetDataPath(DISP_MKB_GROUP.siaName);
            this.Connect(this.NameDbcTextBox);

            this.ContextTextBox.SetDataPath(DISP_MKB_GROUP.siaDescription);
            this.Connect(this.ContextTextBox);
        }

        /// <summary>
        /// Adds the codes list to the base set of attributes, since this form reads it in
        /// SetCodesListView and in both button handlers.
        /// </summary>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            PathsCollection attrs = base.GetRequiredAttributes(context);
            attrs.Add(DISP_MKB_GROUP.siaMkbCodesList);
            return attrs;
        }

        public override string Caption
        {
            get { return "Группа диагнозов Д-наблюдения"; }
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
        }
        /// <summary>
        /// Rebuilds the list before the base refresh; both buttons follow ForceReadOnly, so neither
        /// is enabled when the form is forced read-only.
        /// </summary>
        public override void RefreshData()
        {
            SetCodesListView();
            MKBListView.MultiSelect = true;
            AddWinUIButton.Enabled =
            DeleteWinUIButton.Enabled = !ForceReadOnly;
            
            base.RefreshData();
        }
        private void SetCodesListView()
        {
            MKBListView.Items.Clear();

            // On a null or empty list the method returns after clearing, so the list view is left
            // empty.
            if (DispMkbGroup?.MkbCodesList == null
                || DispMkbGroup.MkbCodesList.IsEmpty)
                return;

            // A trailing semicolon yields an empty last piece, e.g. "A01;B02;" splits into A01,
            // B02 and an empty string, which the check below skips.
            string[] strcodes = DispMkbGroup.MkbCodesList.Value.Contains(";") 
                ? DispMkbGroup.MkbCodesList.Value.Split(';') : new string[] { DispMkbGroup.MkbCodesList.Value };
            foreach (string strcode in strcodes)
            {
                if (strcode == null || strcode.Equals(string.Empty))
                    continue;
                // One query per code, returning at most one row; a code with no matching MKB
                // record is skipped, so it stays in the string but is not listed.
                Query Query = new Query(MKB._Entity);
                Query.Condition = new Criterion(MKB.siaMCBCode, new ConstOperand(strcode));
                Query.ReturnAttributes.Add(MKB.siaMCBCode);
                Query.ReturnAttributes.Add(MKB.siaName);
                Query.Top = 1;
                QueryResult qr = Query.Run();
                if (qr.Count == 0)
                    continue;
                MKB imkb = (MKB)qr[0];
                ListViewItem item = new ListViewItem(imkb.MCBCode.Value);
                item.SubItems.Add(imkb.Name.Value);
                // The delete handler reads the code back from this record.
                item.Tag = imkb;
                MKBListView.Items.Add(item);
            }
        }

        private void AddMkbWinUIButton_Click(object sender, EventArgs e)
        {
            StandardListFormParameters listParams = new StandardListFormParameters();
            listParams.Entity = MKB._Entity;
            listParams.Context = "DispMkbGroup";
            listParams.SaveListState = true; //Сохранить состояние списка
            listParams.MultiSelect = true;
            listParams.CloseOnSelect = true;
            

            StandardListForm slf = new StandardListForm();
            slf.AutoRefreshAllowed = true;
            slf.Dock = DockStyle.Fill;
            slf.HideSelection = false;
            slf.Filterable = false;
            slf.Name = "MKBList";
            slf.ProcessIndicatorVisible = true;
            slf.ListParams = listParams;
            slf.SchemaComponent = PriteTra.UI.Common.UIHelper.GetSchemaComponent(this);
            PriteTra.UI.Common.IForm dlg = slf;
            

            
            // The output stored under this process is read as the selected MKB rows; when it is
            // null the string is left unchanged.
            Process OpenListprocess = OpenFormProcess.Create(dlg, true, this.Context, this, null);
            ProcessOutput listpo = OpenListprocess.Run();

            if ((QueryResult)listpo[OpenListprocess] != null)
            {
                string strcodes = DispMkbGroup?.MkbCodesList?.Value ?? string.Empty;
                foreach (MKB m in (QueryResult)listpo[OpenListprocess])
                {
                    // Fetches the code attribute before reading it, then appends the code with a
                    // trailing semicolon unless that code followed by a semicolon already appears
                    // in the string.
                    m.FetchAttributes.Add(MKB.siaMCBCode);
                    m.Fetch(false);
                    if(!strcodes.Contains(m.MCBCode.Value + ";"))
                        strcodes += m.MCBCode.Value + ";";
                }
                DispMkbGroup.MkbCodesList.Value = strcodes;
            }
            // Runs whether or not anything was chosen, so the form is marked dirty even after a
            // cancelled dialog.
            SetDirty();
            RefreshData();
        }

        private void DeleteMkbWinUIButton_Click(object sender, EventArgs e)
        {
            if (MKBListView.SelectedItems != null)
            {
                string strcodes = DispMkbGroup.MkbCodesList.Value;
                foreach (var item in MKBListView.SelectedItems)
                {
                    string selecteditem = ((item as ListViewItem).Tag as MKB).MCBCode.Value;
                    // Matches the first occurrence as a whole code between semicolons, so a code
                    // that is a prefix of another code does not match inside the longer one.
                    int index = (";" + strcodes + ";").IndexOf(";" + selecteditem + ";");
                    if (index != -1)
                    {
                        // A lone code stored without a semicolon equals the whole string and
                        // clears it; otherwise the code is removed along with one neighbouring
                        // semicolon, the following one when it comes first, else the preceding
                        // one, e.g. in "A;B;" removing B finds index 2 and removes ";B" at 1,
                        // leaving "A;".
                        if (selecteditem.Length == strcodes.Length)
                            strcodes = String.Empty;
                        else strcodes = strcodes.Remove(index == 0 ? index : index - 1, selecteditem.Length + 1);
                    }
                    }
                // Written back once, after every selected code has been removed from the local
                // copy.
                DispMkbGroup.MkbCodesList.Value = strcodes;
            }
            SetDirty();
            RefreshData();
        }

        private void MKBListView_SelectedIndexChanged(object sender, EventArgs e)
        {

        }
    }
}
