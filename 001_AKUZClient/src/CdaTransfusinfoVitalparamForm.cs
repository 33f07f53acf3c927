/*
 * Binds the vital-parameter controls from the designer part to fields of a
 * CDA_TRANSFUSINFO_VITALPARAM object through the AKUZDataForm base. The constructor builds the
 * controls, and CustomInitControls then gives each control a data path and registers it with
 * Connect. Each measurement has a text box, and systolic pressure, diastolic pressure, heart rate,
 * temperature and diuresis each also get a link box bound to its own separate field.
 */
using System.Windows.Forms;
using AKUZ.Entities;
using PriteTra.Data.Config;
using PriteTra.Data.DbEntity;
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.UI.Common;
using VCLib.Entities;
using AKUZ.Common.Enumerations;
using VCLib;

namespace AKUZ.Client
{
    public partial class CdaTransfusinfoVitalparamForm : AKUZDataForm
    {
        public CdaTransfusinfoVitalparamForm()
        {
            // Creates every control that CustomInitControls later binds, so those fields are null
            // until this runs.
            InitializeComponent();
        }

        protected override void CustomInitControls()
        {
            MeasurementStatusDbcTextBox.SetDataPath(CDA_TRANSFUSINFO_VITALPARAM.siaMeasurementState);
            Connect(MeasurementStatusDbcTextBox);
            // The date box and the time box share the siaMeasureDateTime path, so both edit one
            // stored value. The designer gives the time box the format HH:mm, which lets it show
            // only the time part.
            MeasureDateVcLibDateBox.SetDataPath(CDA_TRANSFUSINFO_VITALPARAM.siaMeasureDateTime);
            Connect(MeasureDateVcLibDateBox);
            MeasureTimeVcLibDateBox.SetDataPath(CDA_TRANSFUSINFO_VITALPARAM.siaMeasureDateTime);
            Connect(MeasureTimeVcLibDateBox);
            SystolicPressureDbcTextBox.SetDataPath(CDA_TRANSFUSINFO_VITALPARAM.siaSystolicPressure);
            Connect(SystolicPressureDbcTextBox);
            EhrRusS0JLHGTLBJSysPresVcLibLinkBox.SetDataPath(CDA_TRANSFUSINFO_VITALPARAM.sipEhrRusS0JLHGTLBJSysPres);
            Connect(EhrRusS0JLHGTLBJSysPresVcLibLinkBox);
            DiastolicPressureDbcTextBox.SetDataPath(CDA_TRANSFUSINFO_VITALPARAM.siaDiastolicPressure);
            Connect(DiastolicPressureDbcTextBox);
            EhrRusS0JLHGTLBJDiastolicVcLibLinkBox.SetDataPath(CDA_TRANSFUSINFO_VITALPARAM.sipEhrRusS0JLHGTLBJDiastolic);
            Connect(EhrRusS0JLHGTLBJDiastolicVcLibLinkBox);
            HeartRateDbcTextBox.SetDataPath(CDA_TRANSFUSINFO_VITALPARAM.siaHeartRate);
            Connect(HeartRateDbcTextBox);
            EhrRusS0JLHGTLBJHeartRateVcLibLinkBox.SetDataPath(CDA_TRANSFUSINFO_VITALPARAM.sipEhrRusS0JLHGTLBJHeartRate);
            Connect(EhrRusS0JLHGTLBJHeartRateVcLibLinkBox);
            BodyTemperatureDbcTextBox.SetDataPath(CDA_TRANSFUSINFO_VITALPARAM.siaBodyTemperature);
            Connect(BodyTemperatureDbcTextBox);
            EhrRusS0JLHGTLBJTemperatureVcLibLinkBox.SetDataPath(CDA_TRANSFUSINFO_VITALPARAM.sipEhrRusS0JLHGTLBJTemperature);
            Connect(EhrRusS0JLHGTLBJTemperatureVcLibLinkBox);
            DiuresisDbcTextBox.SetDataPath(CDA_TRANSFUSINFO_VITALPARAM.siaDiuresis);
            Connect(DiuresisDbcTextBox);
            EhrRusS0JLHGTLBJDiuresisVcLibLinkBox.SetDataPath(CDA_TRANSFUSINFO_VITALPARAM.sipEhrRusS0JLHGTLBJDiuresis);
            Connect(EhrRusS0JLHGTLBJDiuresisVcLibLinkBox);
            UrineColorDbcTextBox.SetDataPath(CDA_TRANSFUSINFO_VITALPARAM.siaUrineColor);
            Connect(UrineColorDbcTextBox);
        }

        /// <summary>
        /// A direct cast, so it yields null when DataObjectAtPath is null and throws
        /// InvalidCastException when the object is of another type.
        /// </summary>
        private CDA_TRANSFUSINFO_VITALPARAM CdaAssistreptechPrevious
        {
            get { return (CDA_TRANSFUSINFO_VITALPARAM)DataObjectAtPath;}
        }

    }
}
