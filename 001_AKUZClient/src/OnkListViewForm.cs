/*
 * Binds the list view to the data path given to the constructor and replaces the label text with
 * the given caption.
 */
using System.Windows.Forms;
using PriteTra.Expression;
using PriteTra.UI.Common;
using AKUZ.Entities;
using PriteTra.UI;
using PriteTra.Settings.Collection;
using PriteTra.Reporting;
using PriteTra.Settings;
using EHR.Entities;
using EHR.Client;

namespace AKUZ.Client
{
    public partial class OnkListViewForm : AKUZDataForm
    {
        private Path path;
        private string caption;

        /// <summary>
        /// Casts the form's data object, so any other non-null object type throws an
        /// InvalidCastException.
        /// </summary>
        private ONK_MOVEMENT_CARD OnkTreatment
        {
            get { return (ONK_MOVEMENT_CARD)this.DataObjectAtPath; }
        }

        public OnkListViewForm(Path path, string caption)
        {
            this.caption = caption;
            this.path = path;

            InitializeComponent();
        }

        protected override void CustomInitControls()
        {
            // With a null path the list view is neither bound nor connected.
            if (path != null)
            {
                this.OnkConditionTreatsDbcListView2.SetDataPath(path);

                this.Connect(this.OnkConditionTreatsDbcListView2);
            }

            // A null caption clears the label instead of keeping its designer text.
            this.OnkSurgicalOperationsLabel.Text = caption ?? string.Empty;
        }
    }
}
