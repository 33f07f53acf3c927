/*
 * Builds an editor for a link between an electronic-queue tablo and a visit place, bound to the
 * edited object through the base data form. CustomInitControls ties each link box to its data path
 * and registers it with Connect. The visit-place picker is narrowed to the tablo's branch, so the
 * tablo and its branch must already be loaded. GetRequiredAttributes asks for that branch path.
 */
using System.Windows.Forms;

using PriteTra.Expression;
using PriteTra.Common;
using PriteTra.UI;
using PriteTra.UI.Common;

using VCLib.Common;
using VCLib.WinForms.Controls;

#pragma warning disable 1591

namespace AKUZ.Client
{
    public partial class EqueueTabloVisitPlaceLinkForm : AKUZDataForm
    {
        #region Props

        /// <summary>Получить объект из пути по данным</summary>
        private AKUZ.Entities.EQUEUE_TABLO_VISIT_PLACE_LINK
            EqueueTabloVisitPlaceLink { get { return (AKUZ.Entities.EQUEUE_TABLO_VISIT_PLACE_LINK)DataObjectAtPath; } }

        #endregion

        #region Constructors

        public EqueueTabloVisitPlaceLinkForm()
        {
            InitializeComponent();
        }

        #endregion

        #region Methods

        protected override void CustomInitControls()
        {
            ///////////////////////////////////////////////
            // EqueueTablo 
            ///////////////////////////////////////////////

            EqueueTabloVCLibLinkBox.SetDataPath(AKUZ.Entities.EQUEUE_TABLO_VISIT_PLACE_LINK.sipEqueueTablo);
            Connect(EqueueTabloVCLibLinkBox as IDataControl);

            ///////////////////////////////////////////////
            // VisitPlace
            ///////////////////////////////////////////////

            VisitPlaceVCLibLinkBox.SetDataPath(AKUZ.Entities.EQUEUE_TABLO_VISIT_PLACE_LINK.sipVisitPlace);
            // Compares each visit place's branch with the branch of the tablo already set on the
            // edited link. EqueueTablo must be non-null when controls are initialised, because its
            // Branch is read here.
            VisitPlaceVCLibLinkBox.HiddenFilter = new Criterion(AKUZ.Entities.VISIT_PLACE.sipBranch, new BaseObjectOperand(EqueueTabloVisitPlaceLink.EqueueTablo.Branch));

            // Only the visit place code is fetched for the entries in this box.
            VisitPlaceVCLibLinkBox.FetchAttributes =
                new PathsCollection(AKUZ.Entities.VISIT_PLACE.siaCode);

            Connect(VisitPlaceVCLibLinkBox as IDataControl);
        }  

        #endregion

        #region Misc

        /// <summary>
        /// Adds the EqueueTablo-to-Branch path to the base attribute set, which is the same value
        /// the visit-place filter in CustomInitControls reads.
        /// </summary>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            PathsCollection attributes = base.GetRequiredAttributes(context);

            attributes.Add(new Path(Entities.EQUEUE_TABLO_VISIT_PLACE_LINK.sipEqueueTablo, Entities.EQUEUE_TABLO.sipBranch));

            return attributes;
        } 

        #endregion
    }
}
