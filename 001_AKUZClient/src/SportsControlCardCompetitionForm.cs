/*
 * Edits a SPORTS_CONTROL_CARD_COMPETITION record: links to a control card and a sport, a
 * participation flag, a sport degree and the date it was assigned. CustomInitControls gives each
 * of the five controls the path of one attribute and then connects it to the form. The property
 * reads the bound object by casting DataObjectAtPath.
 */
using System.Windows.Forms;
using PriteTra.Processes.UI;
using PriteTra.Common;
using VCLib.Common;

using PriteTra.Expression;
using PriteTra.UI.Common;
using AKUZ.Entities;
using AKUZ.Common;
using PriteTra.Controls.Handlers;

namespace AKUZ.Client
{
    /// <summary>
    /// Форма <see cref="SPORTS_CONTROL_CARD_COMPETITION">SPORTS_CONTROL_CARD_COMPETITION</see>.
    /// </summary>
    public partial class SportsControlCardCompetitionForm : AKUZDataForm
    {
        #region Properties
        /// <summary> Доступ к SportsControlCardCompetition
        /// </summary>
        private SPORTS_CONTROL_CARD_COMPETITION SportsControlCardCompetition
        {
            // The cast gives null for a null value and throws InvalidCastException for any other
            // type.
            get { return (SPORTS_CONTROL_CARD_COMPETITION)this.DataObjectAtPath; }
        }
        #endregion Properties

        /// <summary>Создает форму.</summary>
        public SportsControlCardCompetitionForm()
        {
            // Creates the controls that CustomInitControls binds; they are null before this call.
            InitializeComponent();
        }//SportsControlCardCompetitionForm
      
        protected override void CustomInitControls()
        {
            // Controls are bound in their tab order, 0 to 4, and each gets its path before
            // Connect.
            this.SportsControlCardVCLibLinkBox.SetDataPath(SPORTS_CONTROL_CARD_COMPETITION.sipSportsControlCard);
            this.Connect(this.SportsControlCardVCLibLinkBox);
            this.SportsCompetitionsVCLibLinkBox.SetDataPath(SPORTS_CONTROL_CARD_COMPETITION.sipSportsCompetitions);
            this.Connect(this.SportsCompetitionsVCLibLinkBox);
            this.CompetitionPartitionDbcCheckBox.SetDataPath(SPORTS_CONTROL_CARD_COMPETITION.siaCompetitionPartition);
            this.Connect(this.CompetitionPartitionDbcCheckBox);
            // The combo box is a DropDownList, so only listed degrees can be chosen.
            this.SportDegreeDbcComboBoxTbl.SetDataPath(SPORTS_CONTROL_CARD_COMPETITION.sichSportDegree);
            this.Connect(this.SportDegreeDbcComboBoxTbl);
            this.DegreeDateVCLibDateBox.SetDataPath(SPORTS_CONTROL_CARD_COMPETITION.siaDegreeDate);
            this.Connect(this.DegreeDateVCLibDateBox);
        }
    }//class
}//namespace
