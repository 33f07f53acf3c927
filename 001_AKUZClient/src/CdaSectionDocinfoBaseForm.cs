/*
 * Binds a document-information section's series, number, comment and conclusion-link controls to
 * the CDA_SECTION_DOCINFO_WEAPON object at the form's data path, and lets the user draw a
 * conclusion number from a configured range. The button handler checks BeginRange and EndRange,
 * builds a key with GetNumberKey, takes a value from GEN_NUMBERS offset by BeginRange and caches
 * it per key. It then writes Seria and the number into the object and refreshes the two text
 * boxes. The link box's selecting handler filters choices by the IdEHR reached through whichever
 * parent document is set, and GetRequiredAttributes requests both of those paths.
 */
namespace AKUZ.Client
{
    using System;
    using System.Collections.Generic;
    using System.Text;
    using System.Windows.Forms;

    using PriteTra;
    using PriteTra.Common;
    using PriteTra.Expression;
    using PriteTra.UI;
    using PriteTra.UI.Common;

    using AKUZ.Entities;
    using EHR.Entities;
    using EHR.Client;
    using LocalConfiguration = AKUZ.Entities.LocalConfiguration;

    /// <summary>
    /// Базовый класс для "АП-форм" с информацией по разделу "Информация о документе"
    /// </summary>
    public partial class CdaSectionDocinfoBaseForm : AKUZDataForm
    {
        /// <summary>Сущность для поиска номера</summary>
        protected virtual string Entity { get; }

        /// <summary>Раздел "Информация о документе"</summary>
        protected CDA_SECTION_DOCINFO_WEAPON CdaSectionDocinfoWeapon
        {
            get { return (CDA_SECTION_DOCINFO_WEAPON)DataObjectAtPath; }
        }

        /// <summary>Начало диапазона</summary>
        protected int BeginRange;

        /// <summary>Конец диапазона</summary>
        protected int EndRange;

        /// <summary>Словарь на номеров по ключу (чтоб давал один и тот же номер)</summary>
        protected Dictionary<string, string> NumberByNumberKey = new Dictionary<string, string>();

        /// <summary>Серия</summary>
        protected string Seria;

        /// <summary>Происходит ли диапазонирование по ВСЕМ МО</summary>
        protected bool RangeFromServer;

        protected bool FirstRefresh = true;

        /// <summary>Конструктор. Вызывает InitializeComponents.</summary>
        public CdaSectionDocinfoBaseForm()
        {
            InitializeComponent();
        }

        /// <summary>Инициализация контролов</summary>
        protected override void CustomInitControls()
        {
            MedConclusionSeriesDbcTextBox.SetDataPath(CDA_SECTION_DOCINFO_WEAPON.siaMedConclusionSeries);
            Connect(MedConclusionSeriesDbcTextBox);

            MedConclusionNumberDbcTextBox.SetDataPath(CDA_SECTION_DOCINFO_WEAPON.siaMedConclusionNumber);
            Connect(MedConclusionNumberDbcTextBox);

            CommentDbcTextBox.SetDataPath(CDA_SECTION_DOCINFO_WEAPON.siaComment);
            Connect(CommentDbcTextBox);

            EhrRus876TV2P893VCLibLinkBox.SetDataPath(CDA_SECTION_DOCINFO_WEAPON.sipEhrRus876TV2P893);
            Connect(EhrRus876TV2P893VCLibLinkBox);
        }

        /// <summary>
        /// Requests the IdEHR path through both the narcological dispensary document and the weapon
        /// document, because the selecting handler reads it through whichever of the two is
        /// non-null.
        /// </summary>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            var paths = base.GetRequiredAttributes(context);

            paths.Add(new Path(
                CDA_SECTION_DOCINFO_WEAPON.sipCdaPassingNarcologicalDispensary,
                CDA_PASSING_NARCOLOGICAL_DISPENSARY.sipCardNote,
                CARD_NOTE.sipEmdrDocType,
                EMDR_DOC_TYPE.sipEhrRusSlm365,
                EHR_RUS_SLM365.siaIdEHR));

            paths.Add(new Path(
                CDA_SECTION_DOCINFO_WEAPON.sipCdaWeapon,
                CDA_WEAPON.sipCardNote,
                CARD_NOTE.sipEmdrDocType,
                EMDR_DOC_TYPE.sipEhrRusSlm365,
                EHR_RUS_SLM365.siaIdEHR));

            return paths;
        }

        /// <summary>Установка фильтра для ссылки на Заключение</summary>
        private void EhrRus876TV2P893VCLibLinkBox_OnSelecting(object sender, EventArgs e)
        {
            // Добавляем условие по документу
            var cdaDocument = (CDA_DOCUMENT)CdaSectionDocinfoWeapon.CdaPassingNarcologicalDispensary ?? CdaSectionDocinfoWeapon.CdaWeapon;

            // A filter is set only when the document type has an EhrRusSlm365 reference; otherwise
            // HiddenFilter keeps whatever value it already had.
            if (cdaDocument.CardNote.EmdrDocType.EhrRusSlm365 != null)
            {
                var crit = new Criteria(ConditionType.And);
                // Restricts the selectable records to those whose NameForm equals that IdEHR
                // value.
                crit.Add(new Criterion(
                    new Path(EHR_RUS_876TV2P893.siaNameForm),
                    new ConstOperand(cdaDocument
                    .CardNote.EmdrDocType.EhrRusSlm365.IdEHR.Value)));

                EhrRus876TV2P893VCLibLinkBox.HiddenFilter = crit;
            }
        }

        /// <summary>Запрос номера МЗ</summary>
        private void RequestNumberButton_Click(object sender, EventArgs e)
        {
            // Both bounds at zero is treated as an unset range.
            if (BeginRange == 0 && EndRange == 0)
            {
                MessageBox.Show("Не указан диапазон (если используется диапазон для МО: в настройках МО, если используется диапазон для всего сервера: в конфигурационном файле службы)", "Документ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // This condition rejects only a BeginRange below 0 or an EndRange above 999999.
            if (BeginRange < 0 || EndRange > 999999)
            {
                MessageBox.Show("Указаны некорректные границы диапазона. Разрешенное значение границ от 0 до 999999 (если используется диапазон для МО: в настройках МО, если используется диапазон для всего сервера: в конфигурационном файле службы)", "Документ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // A number already present in the object blocks a new request, so the button cannot
            // replace a number that has been issued.
            if (!CdaSectionDocinfoWeapon.MedConclusionNumber.IsEmpty)
            {
                MessageBox.Show("Номер уже был получен!", "Документ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            var key = GetNumberKey();
            if (key == null)
            {
                return;
            }

            string number;
            // A key already in NumberByNumberKey reuses its cached number, so pressing the button
            // again in the same form instance after the number field is cleared gives the same
            // number instead of drawing a new one.
            if (!NumberByNumberKey.TryGetValue(key, out number))
            {
                // Т.к. это строка в сущности - добавим нуль перед числом
                int tempNumber = BeginRange + GEN_NUMBERS.GenerateNumber(Entity, key);
                // For example, with BeginRange 100 and a generated value of 5, tempNumber is 105;
                // if EndRange were 104, the message is shown and nothing is cached.
                if (tempNumber > EndRange)
                {
                    MessageBox.Show("У МО закончился диапазон для данных документов!", "Документ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                // Pads to at least seven digits, so 105 becomes "0000105" and 999999 becomes
                // "0999999".
                number = tempNumber.ToString().PadLeft(7, '0');
                NumberByNumberKey.Add(key, number);
            }

            CdaSectionDocinfoWeapon.MedConclusionSeries.Value = Seria;
            CdaSectionDocinfoWeapon.MedConclusionNumber.Value = number;

            // The values were written straight into the data object, so the bound text boxes are
            // refreshed to show them before SetDirty is called.
            MedConclusionSeriesDbcTextBox.RefreshData();
            MedConclusionNumberDbcTextBox.RefreshData();

            SetDirty();
        }

        /// <summary>Получить ключ для поиска номера</summary>
        private string GetNumberKey()
        {
            var key = new StringBuilder();
            // When RangeFromServer is false, the key is the LocalConfiguration.LpuMain code, a
            // slash and BeginRange, e.g. "12/100" for code 12 and BeginRange 100; otherwise it is
            // just "100".
            if (!RangeFromServer)
            {
                key.Append(LocalConfiguration.LpuMain.Code.Value);
                key.Append('/');
            }

            key.Append(BeginRange);

            return key.ToString();
        }
    }
}
