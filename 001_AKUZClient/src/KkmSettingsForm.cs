/*
 * Edits a KKM_SETTINGS object. The connection fields (cash register name, host, port, login,
 * password, device number, timeout) and the receipt seller fields (FIO, INN) are bound to text and
 * number boxes, and a list view shows the settings' worker links. CustomInitControls gives each
 * control its data path and passes it to Connect. The list's add and delete handlers change the
 * KkmWorkerLinks collection directly, then refresh the list and call SetDirty.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using PriteTra;
using PriteTra.UI;
using PriteTra.UI.Common;
using PriteTra.Expression;
using PriteTra.Common;
using VCLib.Entities;
using AKUZ.Entities;
using PriteTra.Common.UI;
using PriteTra.Processes.UI;


namespace AKUZ.Client
{
    /// <summary>
    /// Настройки ККМ
    /// Управление и изменение настроек ККМ.
    /// </summary>
    public partial class KkmSettingsForm : AKUZDataForm
    {
        #region Конструктор

        /// <summary>
        /// Recast from DataObjectAtPath on every access; throws InvalidCastException if the form's
        /// object is not a KKM_SETTINGS.
        /// </summary>
        private KKM_SETTINGS KkmSettings => (KKM_SETTINGS)DataObjectAtPath;

        public KkmSettingsForm()
        {
            InitializeComponent();
        }
        #endregion

        #region Переопределенные методы
        /// <summary>
        /// инициализация компонентов
        /// </summary>
        protected override void CustomInitControls()
        {
            kkmTextBox.SetDataPath(BASE_KKM_SETTINGS.siaKkmName);
            Connect(kkmTextBox);

            HostDbcTextBox.SetDataPath(BASE_KKM_SETTINGS.siaHost);
            Connect(HostDbcTextBox);

            PortAKUZNumBox.SetDataPath(BASE_KKM_SETTINGS.siaPort);
            Connect(PortAKUZNumBox);

            LoginDbcTextBox.SetDataPath(BASE_KKM_SETTINGS.siaLogin);
            Connect(LoginDbcTextBox);

            PasswordDbcTextBox.SetDataPath(BASE_KKM_SETTINGS.siaPassword);
            Connect(PasswordDbcTextBox);

            DeviceNumberAKUZNumBox.SetDataPath(BASE_KKM_SETTINGS.siaDeviceNumber);
            Connect(DeviceNumberAKUZNumBox);

            TimeOutDbcTextBox.SetDataPath(BASE_KKM_SETTINGS.siaTimeOut);
            Connect(TimeOutDbcTextBox);

            FioDbcTextBox.SetDataPath(BASE_KKM_SETTINGS.siaFio);
            Connect(FioDbcTextBox);

            InnDbcTextBox.SetDataPath(BASE_KKM_SETTINGS.siaInn);
            Connect(InnDbcTextBox);

            // The list is bound to the KkmWorkerLinks child collection, and its single ФИО column
            // reads each link's Worker FIO through a two-step path.
            PostsDbcListView2.SetDataPath(new Path(KKM_SETTINGS.sicKkmWorkerLinks));
            PathsList attrs = new PathsList();
            attrs.Add(new Path(KKM_WORKER_LINK.sipWorker, WORKER.siaFIO));
            PostsDbcListView2.Attributes = attrs;
            // The two link labels serve as the list's add and delete buttons; OnAdd and OnDel are
            // attached in InitializeComponent.
            PostsDbcListView2.SetAddButton(addPostLinkLabel);
            PostsDbcListView2.SetDelButton(delPostLinkLabel);
            Connect(PostsDbcListView2);
        }

        private void PostsDbcListView2_OnAdd(object sender, DbcListViewCancelEventArgs e)
        {
            // Builds an exists-criterion over AKUZ.POST whose division's branch equals
            // KkmSettings.Branch, and uses it as the worker list's hidden filter. For example,
            // settings on branch B offer only workers matching a post in a division of branch B.
            CriterionExists criterionExists = new CriterionExists();
            criterionExists.EntityName = "AKUZ.POST";
            criterionExists.Condition = new Criterion(
                new Path(RESOURCE.sipDivision, DIVISION.sipBranch),
                new BaseObjectOperand(KkmSettings.Branch, null));
            StandardListFormParameters p = new StandardListFormParameters
            {
                Entity = "AKUZ.WORKER",
                HiddenFilterLexem = criterionExists,
                AutoSelectNewObject = true,
                FetchAttributes = new PathsCollection
                {
                    new Path(WORKER.siaFIO)
                }
            };
            var list = OpenListProcess.OpenListModalMultiSelect(p);
            // Each selected worker gets a new link child, with no check for a worker that is
            // already linked. An empty selection adds nothing, but the list is still refreshed and
            // marked dirty.
            foreach (WORKER wrk in list)
            {
                ((KKM_WORKER_LINK)KkmSettings.KkmWorkerLinks.AddNewChild()).Worker = wrk;
            }
            PostsDbcListView2.RefreshData();
            SetDirty();

        }

        private void PostsDbcListView2_OnDel(object sender, DbcListViewCancelEventArgs e)
        {
            var sonos = e.DataObjects;
            if (sonos.Count > 0)
            {
                // Button2 makes No the default, so pressing Enter keeps the links; declining
                // leaves both the collection and the dirty state untouched.
                if (MessageBox.Show(this, "Вы действительно хотите удалить связь?", "Удаление",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                    MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                {
                    foreach (KKM_WORKER_LINK son in sonos)
                    {
                        KkmSettings.KkmWorkerLinks.Remove(son);
                    }
                    PostsDbcListView2.RefreshData();
                    SetDirty();
                }
            }
        }

        #endregion
    }
}
