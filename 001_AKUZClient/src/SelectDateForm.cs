/*
 * Date-picker form that shows today's date from LocalConfiguration and opens the calendar on it.
 * Each date the user picks is shown in SelectDaylabel, and its date part is stored in that label's
 * Tag. The label is public, so callers read the result from Tag. Closing with discardData clears
 * Tag to null, which signals that no date was chosen.
 */
using System.ComponentModel;
using System.Windows.Forms;

using PriteTra.Common;
using PriteTra.UI.Common;

using AKUZ.Entities;

namespace AKUZ.Client
{
    /// <summary>
    /// Выбор даты
    /// </summary>
    public partial class SelectDateForm : PriteTra.UI.BaseForm
    {
        #region Constructors
        public SelectDateForm()
        {
            InitializeComponent();
            this.CurrentDateLabel.Text = "Сегодня:" + LocalConfiguration.GetDateTime().Date.ToShortDateString();
            this.calendarControl1.SelectedDate = LocalConfiguration.GetDateTime().Date;
        }
        #endregion

        #region Public Properties
        /// <summary>
        /// Caption
        /// </summary>
        public override string Caption
        {
            get
            {
                return "Выбор даты";
            }
        }
        #endregion

        #region FormCommand

        /// <summary>
        /// Built once, on first access to FormCommands, and reused afterwards.
        /// </summary>
        private CommandCollection formCommands;

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public override CommandCollection FormCommands
        {
            get
            {
                if (formCommands == null)
                {
                    // Init form commands
                    formCommands = new CommandCollection();

                    // The form offers a single OK command.
                    formCommands.Add(FormCommand.CreateDefault("OK", "DefaultCommandOK"));
                }
                return formCommands;
            }
        }

        #endregion

        private void calendarControl1_SelectedDateChanged(object sender, VCLib.WinForms.Controls.SelectedDateChangedEventArgs e)
        {
            this.SelectDaylabel.Text = "Выбрана дата:" + calendarControl1.SelectedDate.Date.ToShortDateString();
            // Tag holds only the date part; for example, 2020-01-09 11:51 is stored as 2020-01-09
            // 00:00.
            this.SelectDaylabel.Tag = calendarControl1.SelectedDate.Date;
        }

        public override bool CanClose(bool discardData)
        {
            // When data is discarded, Tag is set to null so a caller cannot pick up a date the
            // user abandoned.
            if (discardData)
                this.SelectDaylabel.Tag = null;
            return base.CanClose(discardData);
        }
    }
}
