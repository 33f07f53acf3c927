/*
 * Binds the four editing controls from the designer part to fields of a PALLIATIVE_RECOMENDATIONS
 * object: the date, the free-text recommendations, the level picked from a list, and the post
 * link.
 */
#region

using System.Windows.Forms;
using PriteTra.UI;
using PriteTra.UI.Common;
using PriteTra.UI.Utils;
using AKUZ.Entities;

#endregion

namespace AKUZ.Client
{
    /// <summary>
    ///   Форма для рекомендаций по необходимому уровню медико-социальной помощи.
    /// </summary>
    public partial class PalliativeRecomendationsForm : AKUZDataForm
    {
        /// <summary>
        /// A plain cast of the base class's DataObjectAtPath: a null there yields null, and an
        /// object of another type throws InvalidCastException.
        /// </summary>
        private PALLIATIVE_RECOMENDATIONS PalliativeRecomendations
        {
            get { return (PALLIATIVE_RECOMENDATIONS) DataObjectAtPath; }
        }

        public PalliativeRecomendationsForm()
        {
            InitializeComponent();
        }

        protected override void CustomInitControls()
        {
            // Each control gets its field path first and is then passed to Connect.
            RecomendationDateVCLibDateBox.SetDataPath(PALLIATIVE_RECOMENDATIONS.siaRecomendationDate);
            Connect(RecomendationDateVCLibDateBox);

            RecomendationsDbcTextBox.SetDataPath(PALLIATIVE_RECOMENDATIONS.siaRecomendations);
            Connect(RecomendationsDbcTextBox);

            RecomendationLevelDbcComboBoxTbl.SetDataPath(PALLIATIVE_RECOMENDATIONS.sichRecomendationLevel);
            Connect(RecomendationLevelDbcComboBoxTbl);

            PostVCLibLinkBox.SetDataPath(PALLIATIVE_RECOMENDATIONS.sipPost);
            Connect(PostVCLibLinkBox);            
        }

    }
}
