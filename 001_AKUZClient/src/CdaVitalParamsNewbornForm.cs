/*
 * Binds the newborn vital-parameters form to a CDA_VITAL_PARAMS_NEWBORN object. Its one list view
 * shows that object's coding collection.
 */
namespace AKUZ.Client
{
    #region using

    using PriteTra.DataModel;
    using PriteTra.Common;
    using PriteTra.UI.Common;
    using PriteTra.Expression;
    using AKUZ.Entities;
    using System.Windows.Forms;

    #endregion

    public partial class CdaVitalParamsNewbornForm : AKUZDataForm
    {
      /// <summary>
      /// Casts DataObjectAtPath; the cast throws if another entity type is bound.
      /// </summary>
      CDA_VITAL_PARAMS_NEWBORN CdaVitalParamsNewborn
        {
            get
            {
                return (CDA_VITAL_PARAMS_NEWBORN)DataObjectAtPath;
            }
        }

        public CdaVitalParamsNewbornForm()
        {
            InitializeComponent();
        }

        protected override void CustomInitControls()
        {
            // Wraps the collection field in a new Path before binding, then connects the list
            // view.
            this.CdaCodingVitalParamsDbcListView2.SetDataPath(new Path(CDA_VITAL_PARAMS_NEWBORN.sicCdaCodingVitalParams));
            Connect(this.CdaCodingVitalParamsDbcListView2);

        }
    }
}
