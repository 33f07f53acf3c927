/*
 * Shows one PERSON_PACK: its date, status and the name of its LPU_MAIN in read-only controls, and
 * its PERSON_INFO entries in a list. After each refresh the entries are tallied into three counter
 * labels, and once no entry is unprocessed the pack's Status is set to 1 and saved. Clicking an
 * entry shows its registration state in a coloured box, and opening one runs an edit process on a
 * clone.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

using PriteTra;
using PriteTra.Controls.ObjectList;
using PriteTra.Expression;
using PriteTra.Common;
using PriteTra.Processes.UI;

using AKUZ.Entities;
using PriteTra.UI;

namespace AKUZ.Client
{
    public partial class PersonPackForm : AKUZDataForm
    {
        private const string CAPTION = "Прикрепления из регистра";

        private PERSON_PACK PersonPack
        {
            get
            {
                return (PERSON_PACK)DataObjectAtPath;
            }
        }

        public PersonPackForm()
        {
            InitializeComponent();
        }


        protected override void CustomInitControls()
        {
            PersonInfosDbcListView2.SetDataPath(new Path(PERSON_PACK.sicPersonInfos));
            Connect(PersonInfosDbcListView2);

            DateTimePackVCLibDateBox.SetDataPath(PERSON_PACK.siaDateTimePack);
            Connect(DateTimePackVCLibDateBox);

            StatusDbcComboBoxTbl.SetDataPath(PERSON_PACK.sichStatus);
            Connect(StatusDbcComboBoxTbl);

            // The path follows two links, from the pack to its LPU_MAIN and then to that object's
            // Name, so the box shows that name rather than a field of the pack itself.
            LpuCodeDbcTextBox.SetDataPath(new Path(
                PERSON_PACK.sipLpuMain, LPU_MAIN.siaName));
            Connect(LpuCodeDbcTextBox);            
        }

        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            PathsCollection expressions = base.GetRequiredAttributes(context);

            expressions.Add(PERSON_PACK.sichStatus);
            expressions.Add(PERSON_PACK.siaDateTimePack);
            // RefreshData reads Processed and RegistrationState on every entry, so both are
            // requested through the PersonInfos collection path.
            expressions.Add(new Path(PERSON_PACK.sicPersonInfos, PERSON_INFO.siaProcessed));
            expressions.Add(new Path(PERSON_PACK.sicPersonInfos, PERSON_INFO.sichRegistrationState));

            return expressions;
        }

        public override void RefreshData()
        {
            base.RefreshData();

            // Becomes false at the first unprocessed entry; with an empty PersonInfos it stays
            // true, so an empty pack also gets Status 1 and is saved.
            bool personPackWasProcessed = true;

            //В обработке
            int[] stat1 = new int[2] { 0, 0 };
            //Принятые
            int[] stat2 = new int[2] { 0, 0 };
            //Всего
            int[] stat3 = new int[2] { 0, 0 };

            //Подсчет статистики
            foreach (PERSON_INFO info in PersonPack.PersonInfos)
            {
                // Each array keeps slot 0 for entries whose RegistrationState equals _1 and slot 1
                // for all others; every entry counts in stat3 and in one of stat1 or stat2.
                // Example: two processed entries (one _1, one other) plus one unprocessed _1 give
                // stat2 {1,1}, stat1 {1,0}, stat3 {2,1}.
                if (info.Processed.Value)
                {
                    if (info.RegistrationState.Value == PERSON_INFO._RegistrationState._1)
                        ++stat2[0];
                    else
                        ++stat2[1];
                }
                else
                {
                    personPackWasProcessed = false;

                    if (info.RegistrationState.Value == PERSON_INFO._RegistrationState._1)
                        ++stat1[0];
                    else
                        ++stat1[1];
                }

                if (info.RegistrationState.Value == PERSON_INFO._RegistrationState._1)
                    ++stat3[0];
                else
                    ++stat3[1];
            }

            //Если все записи пакета обработаны, пакет помечается обработанным
            if (personPackWasProcessed && PersonPack.Status.Value != 1)
            {
                // The Status check stops a save on every later refresh once the pack already holds
                // 1.
                PersonPack.Status.Value = 1;
                PersonPack.Save();

                StatusDbcComboBoxTbl.BackColor = Color.YellowGreen;
                StatusDbcComboBoxTbl.RefreshData();
            }
               

            // Each label prints the sum, then slot 1, then slot 0; stat1 {1,0} prints 1, 0, 1.
            Counter1label.Text = String.Format("В обработке: {0} (из них прикреплений {1}, откреплений {2})", (stat1[0] + stat1[1]).ToString(), stat1[1].ToString(), stat1[0].ToString());
            Counter2laber.Text = String.Format("Принятых: {0} (из них прикреплений {1}, откреплений {2})", (stat2[0] + stat2[1]).ToString(), stat2[1].ToString(), stat2[0].ToString());
            Counter3label.Text = String.Format("Всего: {0} (из них прикреплений {1}, откреплений {2})", (stat3[0] + stat3[1]).ToString(), stat3[1].ToString(), stat3[0].ToString());
        }


        public override string Caption
        {
            get
            {
                return CAPTION;
            }
        }

        private void PersonInfosDbcListView2_Click(object sender, EventArgs e)
        {
            // With no PERSON_INFO selected, or a null RegistrationState, the text box keeps what
            // it showed before.
            PERSON_INFO info = PersonInfosDbcListView2.SelectedObject as PERSON_INFO;

            if (info != null && !info.RegistrationState.IsNull)
            {
                if (info.RegistrationState.Value == PERSON_INFO._RegistrationState._0)
                {
                    RegStateTextBox.BackColor = Color.LightGreen;
                }
                else
                {
                    RegStateTextBox.BackColor = Color.LightCoral;
                }

                RegStateTextBox.Text = (info.RegistrationState.Value == PERSON_INFO._RegistrationState._0) ? "Зарегистрирован в РЗ" : "Снят с регистрации в РЗ";
            }
        }

        private void PersonPackForm_Load(object sender, EventArgs e)
        {
            // Deleting entries is enabled only while CallCenterClientModule reports it is loaded;
            // the designer leaves it off.
            if(CallCenterClientModule.IsLoaded())
                PersonInfosDbcListView2.CanDeleteObjects = true;
        }

        private void PersonInfosDbcListView2_OnOpen(object sender, DbcListViewEventArgs e)
        {
            // The process gets a Clone of the selected entry and the list's data path; only a
            // PERSON_INFO result triggers the refresh command.
            if ((PersonInfosDbcListView2.SelectedObject != null) && OpenFormProcess.Run((PERSON_INFO)PersonInfosDbcListView2.SelectedObject.Clone(), true, "RegistrRegistration", null, PersonInfosDbcListView2.DataPath) is PERSON_INFO)
                ExecCommand(this.refreshCommand);
        }
    }
}
