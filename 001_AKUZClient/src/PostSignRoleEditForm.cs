/*
 * A user-control form lists the sign roles of the bound post in a grid and lets the user attach a
 * certificate thumbprint to the selected rows or clear it. CustomInitControls binds the grid to
 * the post's sign-role collection, so every row's DataBoundItem is a POST_SIGN_ROLE object. Both
 * button handlers work on the grid's SelectedRows. Each one edits those row objects, adds one
 * update step per row to a single process, runs it once, and then calls DoSave. Certificate
 * assignment first rejects a selection that mixes sign types, because the owner name offered to
 * the certificate picker depends on that type.
 */
using System;
using System.Windows.Forms;
using PriteTra;
using PriteTra.Expression;
using VCLib.Common;

namespace AKUZ.Client
{
    /// <summary>
    /// Форма редактирования ролей сотрудников при подписи (для отображения в ХХХTabForm).
    /// </summary>
    public partial class PostSignRoleEditForm : AKUZDataForm
    {
        /// <summary>
        /// Должность.
        /// </summary>
        private Entities.POST Post
        {
            // Explicit cast of the bound object, so a bound object of another type throws
            // InvalidCastException here.
            get { return (Entities.POST)DataObjectAtPath; }
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        public PostSignRoleEditForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Requests custom controls initializing.
        /// </summary>
        protected override void CustomInitControls()
        {
            // With full-row selection, clicking any cell selects its row, so SelectedRows holds
            // what the handlers iterate; in cell-select mode it could be empty.
            RolesDataGrid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;

            // The path is relative to the bound post, so each row is one element of its sign-role
            // collection.
            RolesDataGrid.SetDataPath(new Path(Entities.POST.sicPostSignRoles));
            Connect(RolesDataGrid);


            // Column paths start at each row's POST_SIGN_ROLE and walk through its sign role to
            // the displayed attribute.
            RolesDataGrid.Columns.Add(new PriteTra.UI.DbcDataGridViewColumn(new Path(new ILexem[]
                {Entities.POST_SIGN_ROLE.sipSignRole, Entities.SIGN_ROLE.sipEhrRus, EHR.Entities.EHR_RUS_RL682.siaNameEHR}))
            {
                HeaderText = "Наименование",
                Width = 70,
                SortMode = DataGridViewColumnSortMode.Programmatic
            });

            RolesDataGrid.Columns.Add(new PriteTra.UI.DbcDataGridViewColumn(new Path(new ILexem[]
                {Entities.POST_SIGN_ROLE.sipSignRole, Entities.SIGN_ROLE.sipEmdrDocType, Entities.EMDR_DOC_TYPE.siaName}))
            {
                HeaderText = "Тип документа",
                Width = 200,
                SortMode = DataGridViewColumnSortMode.Programmatic
            });

            // This column shows the same sign type value that CertButton_Click_1 compares with 0.
            RolesDataGrid.Columns.Add(new PriteTra.UI.DbcDataGridViewColumn(new Path(new ILexem[]
                {Entities.POST_SIGN_ROLE.sipSignRole, Entities.SIGN_ROLE.sichSignType}))
            {
                HeaderText = "Тип подписи",
                Width = 200,
                SortMode = DataGridViewColumnSortMode.Programmatic
            });

            RolesDataGrid.Columns.Add(new PriteTra.UI.DbcDataGridViewColumn(new Path(Entities.POST_SIGN_ROLE.siaAutoSigna))
            {
                HeaderText = "Автоподпись",
                Width = 50,
                SortMode = DataGridViewColumnSortMode.Programmatic
            });

            RolesDataGrid.Columns.Add(new PriteTra.UI.DbcDataGridViewColumn(new Path(Entities.POST_SIGN_ROLE.siaThumbprint))
            {
                HeaderText = "Отпечаток",
                Width = 100,
                SortMode = DataGridViewColumnSortMode.Programmatic
            });
        }

        /// <summary>
        /// Adds the worker's first, last and father names to the base set, the three parts joined
        /// into the owner name when a certificate is chosen.
        /// </summary>
        public override PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context)
        {
            var atts = base.GetRequiredAttributes(context);

            atts.Add(new Path(new ILexem[] { Entities.POST.sipWorker, Entities.WORKER.siaFirstName }));
            atts.Add(new Path(new ILexem[] { Entities.POST.sipWorker, Entities.WORKER.siaLastName }));
            atts.Add(new Path(new ILexem[] { Entities.POST.sipWorker, Entities.WORKER.siaFatherName }));

            return atts;
        }

        /// <summary>
        /// Fetches attributes of the editing data object.
        /// </summary>
        public override void RefreshData()
        {
            // Only delegates to the base implementation.
            base.RefreshData();
        }

        private void DelButton_Click_1(object sender, EventArgs e)
        {
            // With no row selected, nothing is changed or saved.
            if (RolesDataGrid.SelectedRows.Count > 0)
            {
                Process process = new Process("BLANK_PROCESS");
                foreach (var row in RolesDataGrid.SelectedRows)
                {
                    Entities.POST_SIGN_ROLE postSignRole = (Entities.POST_SIGN_ROLE)(((DataGridViewRow)row).DataBoundItem);
                    // Setting IsNull clears the stored thumbprint rather than writing an empty
                    // string.
                    postSignRole.Thumbprint.IsNull = true;
                    process.Add(PriteTra.Processes.LowLevel.KernelUpdateProcess.Create(postSignRole));
                }
                // All row updates run in one process, and DoSave follows only after it.
                process.Run();
                DoSave();
            }

        }

        private void CertButton_Click_1(object sender, EventArgs e)
        {
            if (RolesDataGrid.SelectedRows.Count > 0)
            {

                var hasPersonalSign = false; //Типы ролей
                var hasOrganizationSign = false; //Типы ролей
                foreach (var row in RolesDataGrid.SelectedRows)
                {
                    // Sign type 0 counts as personal and any other value as organization. For
                    // example, rows with types 0 and then 2 set both flags on the second row, so
                    // the warning appears and the method returns before any row is changed.
                    if ((((Entities.POST_SIGN_ROLE)(((DataGridViewRow)row).DataBoundItem)).SignRole).SignType.Value == 0) hasPersonalSign = true;
                    else hasOrganizationSign = true;
                    if (hasPersonalSign & hasOrganizationSign)
                    {
                        MessageBox.Show("Выбраны подписи разных типов!", "Выбор сертификата!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                }

                // The loop has shown that all selected rows share one sign type, so the first row
                // decides the owner name for the whole selection.
                Entities.POST_SIGN_ROLE postSignRole = (Entities.POST_SIGN_ROLE)RolesDataGrid.SelectedRows[0].DataBoundItem;

                string ownerName = string.Empty;
                if (postSignRole.SignRole.SignType.Value == 0)
                    ownerName = string.Format("{0} {1} {2}", postSignRole.Post.Worker.LastName.Value, postSignRole.Post.Worker.FirstName.Value, postSignRole.Post.Worker.FatherName.Value);
                else
                    ownerName = Entities.LocalConfiguration.LpuMain.Name.Value;

                // A null result, such as when no certificate is chosen, leaves every row
                // untouched.
                var oCert = VCLib.Client.SelectCertificateForm.SelectCertificate(PriteTra.UI.Common.UIHelper.GetSchemaComponent(this), "Подпись", "Выберите сертификат", "Post", ownerName, null, false, false);
                if (oCert != null)
                {
                    Process process = new Process("BLANK_PROCESS");
                    foreach (var row in RolesDataGrid.SelectedRows)
                    {
                        Entities.POST_SIGN_ROLE postSignRoleSelect = (Entities.POST_SIGN_ROLE)(((DataGridViewRow)row).DataBoundItem);
                        // Every selected row receives the same thumbprint.
                        postSignRoleSelect.Thumbprint.Value = oCert.Thumbprint;
                        process.Add(PriteTra.Processes.LowLevel.KernelUpdateProcess.Create(postSignRoleSelect));
                    }
                    process.Run();
                    DoSave();
                }
            }
        }
    }
}
