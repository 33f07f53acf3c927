/*
 * Edits an examination attribute object: a calculation lexem and the name of a single attribute of
 * the route map type linked through its examination type. CustomInitControls binds the two editors
 * to the object, GetRequiredAttributes makes sure the route map type is fetched, and RefreshData
 * and IsValid read that type to block or reject an attribute choice when it is missing. The search
 * button opens a path picker limited to that route map type and writes the chosen path back into
 * the attribute name.
 */
using System;
using System.Windows.Forms;
using PriteTra.Client;
using PriteTra.Description;
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.UI.Common;
using PriteTra.UI.FilterEditor;
using VCLib.Client;
using VCLib.Client.CustomControls;
using VCLib.Client.CustomControls.DataSource;
using VCLib.Client.CustomControls.Tree;

namespace AKUZ.Client
{
    /// <summary>
    /// Форма атрибута медосмотра.
    /// </summary>
    public partial class ExaminationAttributeForm : AKUZDataForm
    {

        /// <summary>
        /// The edited object, cast from DataObjectAtPath on each read.
        /// </summary>
        private AKUZ.Entities.EXAMINATION_ATTRIBUTE ExaminationAttribute
        {
            get
            {
                return (AKUZ.Entities.EXAMINATION_ATTRIBUTE)DataObjectAtPath;
            }
        }


        public ExaminationAttributeForm()
        {
            InitializeComponent();
        }

        protected override void CustomInitControls()
        {
            // The lexem editor evaluates expressions against the AKUZ.EXAMINATION_BASE entity,
            // while the edited value is stored in the lexem attribute.
            LexemEditor.SetDataPath(AKUZ.Entities.EXAMINATION_ATTRIBUTE.siaLexem);
            LexemEditor.EntName = "AKUZ.EXAMINATION_BASE";
            Connect(LexemEditor);

            NameTextBox.SetDataPath(AKUZ.Entities.EXAMINATION_ATTRIBUTE.siaAttributeName);
            Connect(NameTextBox);
        }

        public override void RefreshData()
        {
            base.RefreshData();

            // Without a route map type the picker has no entity to list, so selection is blocked.
            if (ExaminationAttribute.ExaminationType == null ||
                ExaminationAttribute.ExaminationType.RouteMapType.IsNull) // Если тип маршрутной карты не указан, атрибут выбирать нельзя 
                SearchButton.Enabled = false;
        }

        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            PathsCollection paths = base.GetRequiredAttributes(context);

            // Если тип маршрутной карты не указан, атрибут выбирать нельзя
            paths.Add(new Path(new ILexem[] { AKUZ.Entities.EXAMINATION_ATTRIBUTE.sipExaminationType, AKUZ.Entities.EXAMINATION_TYPE.sichRouteMapType }));

            return paths;
        }

        public override bool IsValid()
        {
            bool result = base.IsValid();

            // Создадим сообщение, которое будет отдано пользователю в случае ошибки
            System.Text.StringBuilder messageError = new System.Text.StringBuilder();

            // Проверка корректности пути
            Path path;
            // A name that cannot be parsed stops validation here with its own message, so the
            // later checks are skipped.
            try
            {
                path = LexemProcessor.ParseToPath(ExaminationAttribute.AttributeName.Value);
            }
            catch
            {
                System.Windows.Forms.MessageBox.Show("Неправильно указан путь к атрибуту. ", "Вычисление атрибутов медосмотра",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            // The else-if chain reports at most one of the three errors, and result still keeps
            // any failure from base.IsValid.
            if (path.Count > 1) // Если количество лексем больше одной, то это ошибка
            {
                messageError.Append("Неправильно указан путь к атрибуту. ");
                result = false;
            }
            else if (ExaminationAttribute.ExaminationType == null ||
                ExaminationAttribute.ExaminationType.RouteMapType.IsNull) // Тип маршрутной карты не указан
            {
                messageError.Append("Не выбран тип маршрутной карты. ");
                result = false;
            }
            else if (!ObjectDescriptionHelper.CurrentSet.GetObjectDescription(ExaminationAttribute.ExaminationType.RouteMapType.ToString(null, null))
                .Attributes.Contains(((object)path).ToString().Substring(1, ((object)path).ToString().Length - 2))) // Атрибут принадлежит другой карте
            {
                messageError.Append("Выбранный атрибут не принадлежит текущему типу маршрутной карты. ");
                result = false;
            }

            // Выведем сообщение пользователю, если оно есть
            if (!string.IsNullOrEmpty(messageError.ToString()))
            {
                System.Windows.Forms.MessageBox.Show(messageError.ToString(), "Вычисление атрибутов медосмотра",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            return result;
        }


        private void SearchButton_Click(object sender, EventArgs e)
        {
            try
            {
                Path rootPath;
                // An empty name starts the picker at an empty path; otherwise it opens at the
                // current attribute.
                if (ExaminationAttribute.AttributeName.Value == null)
                {
                    rootPath = new Path();
                }
                else
                {
                    rootPath = LexemProcessor.ParseToPath(ExaminationAttribute.AttributeName.Value);
                }

                using (SelectPathForm selectForm = new SelectPathForm())
                {
                    // These flags hide parents, links, keys, calculated attributes and children,
                    // so that only the type's own attributes are offered.
                    selectForm.SchemaComponent = PriteTra.UI.Common.UIHelper.GetSchemaComponent(this);
                    selectForm.ShowParent = false;
                    selectForm.ShowLink = false;
                    selectForm.ShowPrimaryKey = false;
                    selectForm.ShowCalculated = false;
                    selectForm.ShowChildren = false;

                    selectForm.Initialise(ExaminationAttribute.ExaminationType.RouteMapType.ToString(null, null), rootPath);

                    // A cancelled picker yields no Path, and the object is then left unchanged.
                    Path path = PriteTra.Processes.UI.OpenFormProcess.Run(selectForm, true) as Path;
                    if (path != null)
                    {
                        // The value is written to the object directly, not through the control, so
                        // the form is marked dirty and the text box is refreshed by hand.
                        ExaminationAttribute.AttributeName.Value = path.ToString();
                        SetDirty();
                        NameTextBox.RefreshData();
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure, including a parse error in the stored name, is routed to the common
                // exception handler instead of leaving the click handler.
                ExceptionHandler.Catch(ex);
            }
        }
    }
}
