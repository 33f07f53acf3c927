/*
 * Shows one tab for each destination of the ambulance event whose medical examination equals the
 * one given to the constructor. Each tab hosts a DestinationCorrectForm bound to that destination
 * by its position in the collection. The tabs are built only once, on the first RefreshData, and
 * NeedMoreData is called after all child forms are connected. GetRequiredAttributes requests each
 * destination's examination link, plus the Russian names of every component's trade and MNN
 * entries, which the filter and the tab titles read.
 */
using System;
using System.Windows.Forms;
using System.Data;

using PriteTra.UI;
using PriteTra.Common;
using static PriteTra.UI.Configuration;
using PriteTra.Expression;
using PriteTra.Processes.UI;
using PriteTra.Processes.Client;
using PriteTra.Processes.Common;

using PriteTra.Entities;

using VCLib.Extensions.BaseObject;

using AKUZ.Entities;
using PHARM.Entities;

namespace AKUZ.Client
{
    public partial class MultiDestinationForm : AKUZDataForm
    {
        private new AMBULANCE_EVENT EventBase { get { return (AMBULANCE_EVENT)DataObjectAtPath; } }
        /// <summary>
        /// Guards CreateTabPage so later refreshes do not add the same tabs again.
        /// </summary>
        private bool firstRefresh = true;
        private MEDICAL_EXAMINATION me;

        public MultiDestinationForm(MEDICAL_EXAMINATION m)
        {
            InitializeComponent();
            me = m;
        }

        public override void RefreshData()
        {
            if (firstRefresh)
            {
                firstRefresh = false;
                CreateTabPage();
            }
            base.RefreshData();
        }

        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            PathsCollection listRequiredAttributes = base.GetRequiredAttributes(context);

            // Requests the examination link that CreateTabPage compares against the constructor's
            // examination.
            listRequiredAttributes.Add(new Path(AMBULANCE_EVENT.silListOfDestination,
                                                    LIST_OF_DESTINATION.sicDestinations, 
                                                    DESTINATION.sipMedicalExamination));
            // Requests the trade and MNN Russian names that are used for the tab titles.
            listRequiredAttributes.Add(new Path(AMBULANCE_EVENT.silListOfDestination,
                                                    LIST_OF_DESTINATION.sicDestinations, 
                                                    DESTINATION.sicDestinationComponentss,
                                                    DESTINATION_COMPONENTS.sipCTrn,
                                                    C_TRN.siaNameRus));
            listRequiredAttributes.Add(new Path(AMBULANCE_EVENT.silListOfDestination,
                                                    LIST_OF_DESTINATION.sicDestinations, 
                                                    DESTINATION.sicDestinationComponentss,
                                                    DESTINATION_COMPONENTS.sipCMnn,
                                                    C_MNN.siaNameRus));

           
            return listRequiredAttributes;
        }

        private void CreateTabPage()
        {
            // i numbers the tabs while j indexes the collection. They differ once a destination is
            // skipped: if only destinations 0 and 2 match, the tabs are DestTabPage1 for index 0
            // and DestTabPage2 for index 2.
            int i = 1;
            for (int j=0;j<EventBase.ListOfDestination.Destinations.Count;j++)
            {
                DESTINATION dest = EventBase.ListOfDestination.Destinations[j] as DESTINATION;
                if (MEDICAL_EXAMINATION.Equals(me, dest.MedicalExamination))
                {
                    TabPage tabPage = new TabPage();
                    tabPage.Location = new System.Drawing.Point(4, 22);
                    tabPage.Name = string.Format("DestTabPage{0}", i);
                    tabPage.Padding = new System.Windows.Forms.Padding(3);
                    tabPage.Size = new System.Drawing.Size(843, 486);
                    tabPage.TabIndex = 0;
                    // The title uses the first component's trade name, or its MNN name when no
                    // trade entry is set.
                    DESTINATION_COMPONENTS dc = dest.DestinationComponentss[0] as DESTINATION_COMPONENTS;
                    tabPage.Text = string.Format("Назначение {0}",dc.CTrn != null ? dc.CTrn.NameRus.Value : dc.CMnn.NameRus.Value);
                    tabPage.UseVisualStyleBackColor = true;
                    MainTabControl.Controls.Add(tabPage);

                   

                    DestinationCorrectForm destForm = new DestinationCorrectForm();
                    destForm.BackColor = System.Drawing.SystemColors.Control;
                    destForm.DisplayAttributes = null;
                    destForm.DisplayFormat = null;
                    destForm.Dock = System.Windows.Forms.DockStyle.Fill;
                    destForm.FormSaveBehaviour = SaveBehaviour.Default;
                    destForm.IsolationLevel = System.Data.IsolationLevel.Unspecified;
                    destForm.Location = new System.Drawing.Point(3, 3);
                    destForm.Name = "DestinationCorrectForm";
                    destForm.ShowErrorsForm = true;
                    destForm.Size = new System.Drawing.Size(843, 486);
                    destForm.TabIndex = 1;

                    tabPage.Controls.Add(destForm);

                    // The child form is bound by index j, so its data follows whatever destination
                    // is at that position in the collection.
                    destForm.SetDataPath(new Path( AMBULANCE_EVENT.silListOfDestination,
                                                    LIST_OF_DESTINATION.sicDestinations,
                                                    new StepIndex(j)));
                    Connect(destForm);

                    // Builds the child form's controls from the registered description of the
                    // AKUZ.DESTINATION type, after it has been connected.
                    destForm.InitControls(BaseObject.GetObjectDescription("AKUZ.DESTINATION"));

                    i++;
                }
            }

            NeedMoreData();
        }
    }
}
