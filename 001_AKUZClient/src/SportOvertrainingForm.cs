/*
 * Binds a SPORT_OVERTRAINING record to a fixed-size editor with an event date box and two
 * multiline text boxes for reason and symptoms. CustomInitControls gives each control the path of
 * one attribute and then passes it to Connect. The property reads the bound object by casting
 * DataObjectAtPath.
 */
using System.Windows.Forms;
using PriteTra.Common;
using PriteTra.Controls.Handlers;
using PriteTra.UI;
using AKUZ.Entities;
using PriteTra.UI.Common;
using PriteTra.Expression;


namespace AKUZ.Client
{
    /// <summary>
    /// Форма <see cref="SPORT_OVERTRAINING"/>.
    /// </summary>
    public partial class SportOvertrainingForm : AKUZDataForm
    {
        #region Properties

        /// <summary>
        /// Typed view of the bound object; the cast gives null for a null value and throws
        /// InvalidCastException for any other type.
        /// </summary>
        private SPORT_OVERTRAINING SportOvertraining {
            get { return (SPORT_OVERTRAINING)DataObjectAtPath; }
        }

        #endregion

        /// <summary>Создает форму.</summary>
        public SportOvertrainingForm()
        {
            // Creates the controls that CustomInitControls binds; they are null before this call.
            InitializeComponent();
        }

        protected override void CustomInitControls()
        {
            // Each control gets its data path before it is passed to Connect, and the same pair
            // repeats for the reason and symptoms boxes.
            this.OvertrainingDateVCLibDateBox.SetDataPath(SPORT_OVERTRAINING.siaOvertrainingDate);
            this.Connect(this.OvertrainingDateVCLibDateBox);
            this.ReasonDbcTextBox.SetDataPath(SPORT_OVERTRAINING.siaReason);
            this.Connect(this.ReasonDbcTextBox);
            this.SymptomsDbcTextBox.SetDataPath(SPORT_OVERTRAINING.siaSymptoms);
            this.Connect(this.SymptomsDbcTextBox);
        }
    }
}
