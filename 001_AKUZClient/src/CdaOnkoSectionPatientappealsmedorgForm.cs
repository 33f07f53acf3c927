/*
 * Edits one section object that holds a collection of appeal records and a single CdaOnkoProc
 * link. CustomInitControls binds the list view to the collection. The Add and Delete buttons share
 * AddDelete_Click, which tells them apart by control name. Add edits the link on a clone of the
 * section and merges the clone back, while Delete clears the link after confirmation. Every click
 * then marks the form dirty and calls RefreshData, whose override sets the Add caption from
 * whether the link is set.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using PriteTra;
using PriteTra.Common;
using PriteTra.UI;
using PriteTra.Expression;
using PriteTra.Processes.UI;
using AKUZ.Entities;
using PriteTra.Controls;
namespace AKUZ.Client
{
    public partial class CdaOnkoSectionPatientappealsmedorgForm : AKUZDataForm
    {
        private CDA_ONKO_SECTION_PATIENTAPPEALSMEDORG CdaOnkoSectionPatientappealsmedorg
        {
            get { return (CDA_ONKO_SECTION_PATIENTAPPEALSMEDORG)DataObjectAtPath; }
        }
        public CdaOnkoSectionPatientappealsmedorgForm()
        {
            InitializeComponent();
        }

        protected override void CustomInitControls()
        {
            CdaOnkoPatientappealsmedorgDbcListView.SetDataPath( new Path( CDA_ONKO_SECTION_PATIENTAPPEALSMEDORG.sicCdaOnkoPatientappealsmedorgs ) );
            // Each row shows one collection item's appeal start date and performed treatment, in
            // that column order.
            CdaOnkoPatientappealsmedorgDbcListView.Attributes = new PathsList( 
                new Path( CDA_ONKO_PATIENTAPPEALSMEDORG.siaAppealStartDate ),
                new Path( CDA_ONKO_PATIENTAPPEALSMEDORG.siaPerfornedTreatment ) );
 
            Connect( CdaOnkoPatientappealsmedorgDbcListView );
        }

        private void AddDelete_Click( object sender, EventArgs e )
        {
            GlassButton gB = sender as GlassButton;
            if ( gB != null )
            {
                // Drops the first three characters, so "AddPROC" yields "PROC"; "DeletePROC" would
                // yield "etePROC", which is why the delete branch cuts again at six.
                string tagName = gB.Name.Substring( 3 );
                if ( gB.Name.Contains( "Add" ) )
                {
                    // The dialog works on a clone, so a cancelled edit leaves the live section
                    // untouched; changes reach it only through MergeFrom.
                    CDA_ONKO_SECTION_PATIENTAPPEALSMEDORG tSectionPatientappealsmedorg = CdaOnkoSectionPatientappealsmedorg.Clone() as CDA_ONKO_SECTION_PATIENTAPPEALSMEDORG;
                    if ( tagName == "PROC" )
                    {
                        CDA_ONKO_PROC tInfo = tSectionPatientappealsmedorg.CdaOnkoProc;
                        if ( tInfo == null )
                        {
                            // A missing link is created in the clone's Apartment and attached only
                            // to the clone, so a cancel discards it along with the clone.
                            tInfo = CDA_ONKO_PROC.GetInstance( true, tSectionPatientappealsmedorg.Apartment );
                            tSectionPatientappealsmedorg.CdaOnkoProc = tInfo;
                        }

                        tInfo = OpenFormProcess.Run( tInfo, true, null, this ) as CDA_ONKO_PROC;
                        if ( tInfo != null )
                        {
                            CdaOnkoSectionPatientappealsmedorg.MergeFrom( tSectionPatientappealsmedorg );
                        }
                    }
                }
                else
                {
                    tagName = gB.Name.Substring( 6 );
                    if ( tagName == "PROC" && CdaOnkoSectionPatientappealsmedorg.CdaOnkoProc != null && MessageBox.Show( "Удалить " + CdaOnkoSectionPatientappealsmedorg.CdaOnkoProc.Description.Description + " ?", "Пользовательские действия", MessageBoxButtons.OKCancel ) == DialogResult.OK )
                    {
                        CdaOnkoSectionPatientappealsmedorg.CdaOnkoProc = null;
                    }
                }
            }
            // Runs after every click, including a cancelled dialog or a declined deletion;
            // RefreshData then redraws the list and resets the Add caption.
            SetDirty();
            RefreshData();
        }

        private void ChangeAddButtonText()
        {
            foreach ( Control control in Controls )
            {
                // The type test runs first, so Substring is called only on GlassButton names; of
                // those, only AddPROC matches, since DeletePROC cut at three is "etePROC".
                if ( control.GetType() == typeof( GlassButton ) && control.Name.Substring( 3 ) == "PROC" )
                {
                    if ( CdaOnkoSectionPatientappealsmedorg.CdaOnkoProc == null )
                    {
                        AddPROC.Text = "Добавить";
                    }
                    else
                    {
                        AddPROC.Text = "Открыть";
                    }
                }
            }
        }

        public override void RefreshData()
        {
            base.RefreshData();
            ChangeAddButtonText();
        }
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            PathsCollection attributes = base.GetRequiredAttributes(context);
            // Adds the section's CdaOnkoProc link to the base form's required attributes, since
            // the buttons and the caption both read it.
            attributes.Add(CDA_ONKO_SECTION_PATIENTAPPEALSMEDORG.silCdaOnkoProc);
            return attributes;
        }

    }
}
