/*
 * Binds a newborn-information record to its editing controls and keeps the birth date box and
 * birth time box, which share one Birthdate attribute, in step through the cached `date` field.
 * Picking an MKB entry copies its name into the matching diagnosis text box. The button asks a
 * server process for a stored document and opens it. `GetRequiredAttributes` adds the mother
 * event's passport number and event date, which the button handler reads.
 */
using System;
using System.Windows.Forms;
using PriteTra;

using PriteTra.Common.Fields;
using PriteTra.UI;
using PriteTra.Expression;
using VCLib.Common;
using PriteTra.Client;
using VCLib.SDProcessing;


using AKUZ.Entities;

namespace AKUZ.Client
{
    public partial class NewbornInformationForm : AKUZDataForm
    {
        #region Properties

        /// <summary>
        /// A direct cast, so a bound object of another type throws InvalidCastException when this
        /// property is read.
        /// </summary>
        private NEWBORN_INFORMATION NewbornInformation
        {
            get { return (NEWBORN_INFORMATION)DataObjectAtPath; }
        }

        #endregion

        /// <summary>
        /// Caches the last known Birthdate. `default(DateTime)`, whose Year is 1, means no value
        /// yet; both OnEdited handlers test for that.
        /// </summary>
        DateTime date;

        protected string file;

        #region Конструктор
		/// <summary>
		/// Initializes a new instance of the <see cref="NewbornInformationForm"/> class.
		/// </summary>
        public NewbornInformationForm()
        {
            InitializeComponent();
        }

        #endregion

        #region Инициализация контролов
		/// <summary>
		/// Customs the init controls.
		/// </summary>
        protected override void CustomInitControls()
        {
            FIODbcTextBox.SetDataPath(NEWBORN_INFORMATION.siaFIO);
            Connect(FIODbcTextBox);

            PostTextBox.SetDataPath(NEWBORN_INFORMATION.siaPost);
            Connect(PostTextBox);

            BirthdateVCLibDateBox.SetDataPath(NEWBORN_INFORMATION.siaBirthdate);
            Connect(BirthdateVCLibDateBox);
            // The time box is bound to the same Birthdate path as the date box. Setting
            // EditTextInShortDateFromat to false here overrides the designer's true for this box
            // only.
            BirthTimeBox.SetDataPath(NEWBORN_INFORMATION.siaBirthdate);
            BirthTimeBox.EditTextInShortDateFromat = false;
            Connect(BirthTimeBox);

            SexComboBox.SetDataPath(NEWBORN_INFORMATION.sipSex);
            Connect(SexComboBox);

            HeightAKUZNumBox.SetDataPath(NEWBORN_INFORMATION.siaHeight);
            Connect(HeightAKUZNumBox);

            WeightAKUZNumBox.SetDataPath(NEWBORN_INFORMATION.siaWeight);
            Connect(WeightAKUZNumBox);

            PointApgar1AKUZNumBox.SetDataPath(NEWBORN_INFORMATION.siaPointApgar1);
            Connect(PointApgar1AKUZNumBox);


            PointApgar2AKUZNumBox.SetDataPath(NEWBORN_INFORMATION.siaPointApgar2);
            Connect(PointApgar2AKUZNumBox);

            DSAtBirthDbcTextBox.SetDataPath(NEWBORN_INFORMATION.siaDSAtBirth);
            Connect(DSAtBirthDbcTextBox);

			ChildNumberComboBox.SetDataPath(NEWBORN_INFORMATION.sichChildNumber);
			Connect(ChildNumberComboBox);

            HealthCareAmountDbcTextBox.SetDataPath(NEWBORN_INFORMATION.siaHealthCareAmount);
            Connect(HealthCareAmountDbcTextBox);

            UmbilicalResidueDroppedDateBox.SetDataPath(NEWBORN_INFORMATION.siaUmbilicalResidueDropped);
            Connect(UmbilicalResidueDroppedDateBox);

            BCGVaccinationDateBox.SetDataPath(NEWBORN_INFORMATION.siaBCGVaccination);
            Connect(BCGVaccinationDateBox);

            DischargedTtransferredDateBox.SetDataPath(NEWBORN_INFORMATION.siaDischargedTtransferred);
            Connect(DischargedTtransferredDateBox);

            DSAtDischargeDbcTextBox.SetDataPath(NEWBORN_INFORMATION.siaDSAtDischarge);
            Connect(DSAtDischargeDbcTextBox);

            WeightAtDischargeAKUZNumBox.SetDataPath(NEWBORN_INFORMATION.siaWeightAtDischarge);
            Connect(WeightAtDischargeAKUZNumBox);

            RecommendationsDbcTextBox.SetDataPath(NEWBORN_INFORMATION.siaRecommendations);
            Connect(RecommendationsDbcTextBox);

            RecommendationsDbcTextBox.SetDataPath(NEWBORN_INFORMATION.siaRecommendations);
            Connect(RecommendationsDbcTextBox);

			MkbLinkBox.SetDataPath(NEWBORN_INFORMATION.siaMkb);
			// Fetching the MKB Name attribute with the link lets the OnEdited handlers read
			// `mkb.Name` on the selected object.
			MkbLinkBox.FetchAttributes = new PathsCollection(new PriteTra.Expression.Path(MKB.siaName));
			Connect(MkbLinkBox);

			MkbAtBirthLinkBox.SetDataPath(NEWBORN_INFORMATION.siaMkbAtBirth);
			MkbAtBirthLinkBox.FetchAttributes = new PathsCollection(new PriteTra.Expression.Path(MKB.siaName));
			Connect(MkbAtBirthLinkBox);
        }
        #endregion

        private void BirthdateVCLibDateBox_OnEdited(object sender, EventArgs e)
        {
            if (!NewbornInformation.Birthdate.IsNull)
            {
                // The date box supplies a new date part. If a time is already cached, that time of
                // day is put back onto the new date, so a cached 14:30 plus a newly entered day
                // gives that day at 14:30.
                if (date.Year != 1)
                {
                    NewbornInformation.Birthdate.Value = NewbornInformation.Birthdate.Date.Add(date.TimeOfDay);
                }

                // The cache takes the merged value so the next edit of either box merges against
                // it.
                date = NewbornInformation.Birthdate.Value;
            }       
          
            // Redraws the time box, which shows the same attribute.
            BirthTimeBox.RefreshData();
        }

        private void BirthTimeBox_OnEdited(object sender, EventArgs e)
        {
            if (!NewbornInformation.Birthdate.IsNull)
            {
                if (date.Year != 1)
                {
                    // The time box supplies a new time. The cached date part is kept, the edited
                    // time of day is taken, and both the cache and the record get the result.
                    date = date.Date + NewbornInformation.Birthdate.Value.TimeOfDay;
                    NewbornInformation.Birthdate.Value = date;
                }
                else
                {
                    // Nothing is cached yet, so the whole entered value is cached unchanged.
                    date = NewbornInformation.Birthdate.Value;
                }
            }

            BirthdateVCLibDateBox.RefreshData();
        }

        /// <summary>
        /// Method for DataForm with flexiblę refresh data logic.
        /// </summary>
        public override void RefreshData()
        {
            // Reloads the cache from the record on each refresh, so the handlers never merge with
            // a previous record's date. A null Birthdate resets it to the year-1 value.
            if (!NewbornInformation.Birthdate.IsNull)
                date = NewbornInformation.Birthdate.Value;
            else
                date = default(DateTime);
            base.RefreshData();
        }

        /// <summary>
        /// Returns required attribute for context.
        /// </summary>
        /// <param name="context">RequiredAttributeContext.</param>
        /// <returns></returns>
        public override PriteTra.Expression.PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context)
        {
            PathsCollection attributes = base.GetRequiredAttributes(context);
            // Nested paths through MotherhoodEvent load these attributes with the form data, so
            // `button2_Click` can read them.
            attributes.Add(new Path(new Path(NEWBORN_INFORMATION.sipMotherhoodEvent, MOTHERHOOD_EVENT.siaPassportNumber)));
            attributes.Add(new Path(new Path(NEWBORN_INFORMATION.sipMotherhoodEvent, EVENT_BASE.siaEventDate)));
            return attributes;
        }

        private void MkbLinkBox_OnEdited(object sender, EventArgs e)
        {
            // SelectedObject is null when the link is cleared. In that case the diagnosis text is
            // left as it was.
            MKB mkb = (MKB)MkbLinkBox.SelectedObject;
            if (mkb != null)
            {
                NewbornInformation.DSAtDischarge.Value = mkb.Name.Value;
                this.DSAtDischargeDbcTextBox.RefreshData();
            }
        }

        private void button2_Click(object sender, EventArgs e)
        {
            // Passport number is checked before child number, so only the first missing field gets
            // a warning.
            if (!NewbornInformation.MotherhoodEvent.PassportNumber.IsNull)
            {
                if (!NewbornInformation.ChildNumber.IsNull)
                {
                    Process process = new Process("GetNewbornInformationDoc");
                    // The year of the event date and the passport number are joined with no
                    // separator, as the "{0}{1}" format shows. EventDate is not checked for null
                    // here.
                    process.SetParameterValue("PassportNumber", String.Format("{0}{1}", this.NewbornInformation.MotherhoodEvent.EventDate.Year, NewbornInformation.MotherhoodEvent.PassportNumber.Value));
                    process.SetParameterValue("Lpu", LocalConfiguration.LpuMain.LpuCode.Value);
                    process.SetParameterValue("ChildNumber", NewbornInformation.ChildNumber.Value);
                    process.SetParameterValue("DocType", 1);
                    // The process result is looked up by the process itself, and that entry is
                    // cast to a byte array and deserialized as a V1 XML data object.
                    var result = VCLib.SDProcessing.DataObject.Deserialize((byte[])process.Run()[process], VCLib.SDProcessing.DataObject.XmlVersion.V1);
                    // CONTENT holds Base64 text. Convert.FromBase64String throws FormatException
                    // on malformed input.
                    byte[] data = Convert.FromBase64String(result.GetString("CONTENT", true));
					bool oldFormatData = false;
					// OLD_FORMAT_DOC is optional. When it is absent the document is treated as the
					// new format, and Convert.ToBoolean parses "True" or "False" when it is
					// present.
					if (result.Contains("OLD_FORMAT_DOC")) oldFormatData = Convert.ToBoolean(result.GetString("OLD_FORMAT_DOC"));
					if (data != null)
					{
						// Old-format data opens as a plain file named "NewbornInformationDoc".
						// Other data goes to the OLE document editor.
						if (oldFormatData)
						{
							ClientFile.OpenFileSimple("NewbornInformationDoc", data);
						}
						else 
						{
							OleEditDocument.Open(data);
						}
					}
                }
                else
                {
                    MessageBox.Show("Не заполено поле номер плода!", "Просмотр документов", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            else
            {
                MessageBox.Show("Не заполено поле номер карты/паспорта беременной!", "Просмотр документов", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void mkbCodeLinkBox1_OnEdited(object sender, EventArgs e)
        {
            // Works like `MkbLinkBox_OnEdited`, but fills the diagnosis-at-birth field instead of
            // the discharge diagnosis.
            MKB mkb = (MKB)MkbAtBirthLinkBox.SelectedObject;
            if (mkb != null)
            {
                NewbornInformation.DSAtBirth.Value = mkb.Name.Value;
                this.DSAtBirthDbcTextBox.RefreshData();
            }
        }
    }
}
