/*
 * Binds a COVID registry stage record to a main-diagnosis code box and three editable lists:
 * complications, accompanying diseases and files. CustomInitControls points each control at its
 * data path, attaches the add and delete link labels, and connects the controls. For complications
 * and accompanying diseases, the designer wires the lists' add events to handlers here. Each
 * handler opens a modal multi-select list of MKB308 reference rows, hiding codes the list already
 * holds. It then appends one child per chosen row, refreshes the view and marks the form dirty.
 * The files list has no such handler.
 */
using PriteTra.Common;
using PriteTra.Expression.Extensions;
using PriteTra.Processes;
using PriteTra.Processes.UI;
using PriteTra.UI;
using AKUZ.Common;
using AKUZ.Entities;
using PriteTra.Expression;
using PriteTra.Common.UI;
using System.Windows.Forms;
using PriteTra.Runtime;
using EHR.Entities;
using EHR.Processes;

namespace AKUZ.Client
{
    public partial class CovidRegistryStageFpdForm : AKUZ.Client.AKUZDataForm
    {
        /// <summary>
        /// Объект этапа регистра COVID
        /// </summary>
        private COVID_REGISTRY_STAGE_FPD CovidRegistryStageFpd
        {
            // The cast assumes the object at the form's data path is a COVID_REGISTRY_STAGE_FPD;
            // any other type throws InvalidCastException as soon as a handler reads it.
            get { return (COVID_REGISTRY_STAGE_FPD)DataObjectAtPath; }
        }

        /// <summary>
        /// Конструктор
        /// </summary>
        public CovidRegistryStageFpdForm():
            base()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Инициализация компонентов формы
        /// </summary>
        protected override void CustomInitControls()
        {
            //Основной диагноз
            mainMKBCodeLinkBox.SetDataPath(COVID_REGISTRY_STAGE_FPD.siamain);
            Connect(mainMKBCodeLinkBox);
            // The text box takes a path on EHR_RUS_MKB308, not on the stage, and is connected to
            // the code box instead of the form.
            mainDbcTextBox.SetDataPath(EHR_RUS_MKB308.siaNameEHR);
            mainMKBCodeLinkBox.Connect(mainDbcTextBox);

            //Осложнения основного заболевания
            ComplicationsDbcListView2.SetDataPath(new Path(COVID_REGISTRY_STAGE_FPD.sicComplications));
            // Clicking Add raises OnAdd, which the designer routes to
            // ComplicationsDbcListView2_OnAdd below.
            ComplicationsDbcListView2.SetAddButton(AddComplicationLinkLabel);
            ComplicationsDbcListView2.SetDelButton(DelComplicationLinkLabel);
            Connect(ComplicationsDbcListView2);

            //Сопутствующие заболевания
            AccompaniesDbcListView2.SetDataPath(new Path(COVID_REGISTRY_STAGE_FPD.sicAccompanies));
            AccompaniesDbcListView2.SetAddButton(AddAccompanyLinkLabel);
            AccompaniesDbcListView2.SetDelButton(DelAccompanyLinkLabel);
            Connect(AccompaniesDbcListView2);

            //Файлы
            FilesDbcListView2.SetDataPath(new Path(COVID_REGISTRY_STAGE_FPD.sicFiles));
            // No OnAdd handler is attached to the files list, so its Add keeps the list view's own
            // behaviour.
            FilesDbcListView2.SetAddButton(AddFileLinkLabel);
            FilesDbcListView2.SetDelButton(DelFileLinkLabel);
            Connect(FilesDbcListView2);
        }
        #region Перехват события списка Осложнения основного заболевания

        /// <summary>
        /// Перехват добавления в список Осложнения основного заболевания
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ComplicationsDbcListView2_OnAdd(object sender, DbcListViewCancelEventArgs e)
        {
            //формируем объект параметров для открытия формы списка
            //список с исключёнными объектами
            LexemList Excludings = new LexemList();
            //Осложнения основного заболевания диагнозы
            foreach (COVID_REGISTRY_FPD_COMPLICATION Complication in CovidRegistryStageFpd.Complications)
                Excludings.Add(new ConstOperand(Complication.MKBCode.Value));

            // Example: if the stage already holds complications with two codes, both go into the
            // NotIn filter. If three rows are then picked, three new complication children are
            // appended, each holding one picked code.
            StandardListFormParameters parameters = new StandardListFormParameters();
            // The same entity name is passed to GetLatestEhrRefBookProcess below, so the two
            // strings must stay equal.
            parameters.Entity = "EHR.EHR_RUS_MKB308";
            parameters.SaveListState = false;
            parameters.ShowFilterBar = true;

            //фильтр, накладываемый на отображаемый данные
            string IDRef = GetLatestEhrRefBookProcess.Run("EHR.EHR_RUS_MKB308");
            Criteria LPUGLOBALCriteria = new Criteria();
            LPUGLOBALCriteria.Add(new Criterion(EHR_RUS_MKB308.siaMKB_CODE, new ConstOperand(""), true));
            // Limits rows to the reference book whose identifier GetLatestEhrRefBookProcess
            // returned for this entity.
            LPUGLOBALCriteria.Add(new Criterion(new Path(EHR_RUS_MKB308.sipEhrRusRefBooks), new ConstOperand(IDRef)));
            // The NotIn criterion is only built when at least one code is already present, so an
            // empty stage never gets an empty exclusion list.
            if (Excludings.Count > 0)
                LPUGLOBALCriteria.Add(new Criterion(new Path(EHR_RUS_MKB308.siaMKB_CODE), Excludings, CriterionOperator.NotIn, true));
            parameters.HiddenFilterLexem = LPUGLOBALCriteria;

            //возвращаемые поля, по которым затем обновляется список на клиенте
            parameters.FetchAttributes = new PathsCollection(EHR_RUS_MKB308.siaMKB_CODE);

            // Blocks until the modal list closes; only MKB_CODE is fetched, which is the one field
            // the loop below reads.
            QueryResult res = OpenListProcess.OpenListModalMultiSelect(parameters);

            // On no selection, the collection, the view and the dirty flag stay untouched.
            if (res.Count > 0)
            {
                foreach (EHR_RUS_MKB308 _EHR_RUS_MKB308 in res)
                {
                    ((AKUZ.Entities.COVID_REGISTRY_FPD_COMPLICATION)CovidRegistryStageFpd.Complications.AddNewChild()).MKBCode.Value = _EHR_RUS_MKB308.MKB_CODE.Value;
                }

                // Children added through AddNewChild are not shown until the view reloads from the
                // collection.
                ComplicationsDbcListView2.RefreshData();

                //т.к. форма отобразилась модально, необходимо вручную "грязнить" карточку
                SetDirty();
            }
        }

        #endregion

        #region Перехват события списка Cопутствующие заболевания

        /// <summary>
        /// Перехват добавления в список Cопутствующие заболевания
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void AccompaniesDbcListView2_OnAdd(object sender, DbcListViewCancelEventArgs e)
        {
            //формируем объект параметров для открытия формы списка
            //список с исключёнными объектами
            LexemList Excludings = new LexemList();
            //Сопутствующие заболевания диагнозы
            foreach (COVID_REGISTRY_FPD_ACCOMPANY Accompany in CovidRegistryStageFpd.Accompanies)
                Excludings.Add(new ConstOperand(Accompany.MKBCode.Value));

            // These steps repeat the complications handler but read and fill Accompanies, so a
            // change to the filter or list settings usually belongs in both handlers.
            StandardListFormParameters parameters = new StandardListFormParameters();
            parameters.Entity = "EHR.EHR_RUS_MKB308";
            parameters.SaveListState = false;
            parameters.ShowFilterBar = true;

            //фильтр, накладываемый на отображаемый данные
            string IDRef = GetLatestEhrRefBookProcess.Run("EHR.EHR_RUS_MKB308");
            Criteria LPUGLOBALCriteria = new Criteria();
            LPUGLOBALCriteria.Add(new Criterion(EHR_RUS_MKB308.siaMKB_CODE, new ConstOperand(""), true));
            LPUGLOBALCriteria.Add(new Criterion(new Path(EHR_RUS_MKB308.sipEhrRusRefBooks), new ConstOperand(IDRef)));
            if (Excludings.Count > 0)
                LPUGLOBALCriteria.Add(new Criterion(new Path(EHR_RUS_MKB308.siaMKB_CODE), Excludings, CriterionOperator.NotIn, true));
            parameters.HiddenFilterLexem = LPUGLOBALCriteria;

            //возвращаемые поля, по которым затем обновляется список на клиенте
            parameters.FetchAttributes = new PathsCollection(EHR_RUS_MKB308.siaMKB_CODE);

            QueryResult res = OpenListProcess.OpenListModalMultiSelect(parameters);

            if (res.Count > 0)
            {
                foreach (EHR_RUS_MKB308 _EHR_RUS_MKB308 in res)
                {
                    ((AKUZ.Entities.COVID_REGISTRY_FPD_ACCOMPANY)CovidRegistryStageFpd.Accompanies.AddNewChild()).MKBCode.Value = _EHR_RUS_MKB308.MKB_CODE.Value;
                }

                // Reloads the view so the children just appended to Accompanies appear.
                AccompaniesDbcListView2.RefreshData();

                //т.к. форма отобразилась модально, необходимо вручную "грязнить" карточку
                SetDirty();
            }
        }

        #endregion

    }
}
