/*
 * Binds each patient-info editing control to a field of the PATIENT_INFO object at the form's data
 * path, then keeps the document fields in step with the chosen document type. CustomInitControls
 * must run before RefreshData or the handlers, because it sets the enum holder they use. Both
 * RefreshData and the document-type edit handler lock or unlock the same five document fields.
 * When the series box loses focus, its text is rewritten in place on the data object.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using VCLib.SDProcessing;
using PriteTra.Client;
using PriteTra.Common;
using PriteTra.Entities;
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.UI.Common;
using Step = PriteTra.Expression.Step;
using VMP.Entities;
namespace VMP.Client
{
    public partial class PatientInfoForm : VMPDataForm
    {
        /// <summary>
        /// Enum holder fetched at the end of CustomInitControls and indexed as eh["DocType", n] to
        /// get the document-type value to compare against.
        /// </summary>
        private BaseEnumHolder eh;
        public PatientInfoForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Each control gets its data path before Connect is called on it; the sequence then
        /// repeats for the next field.
        /// </summary>
        protected override void CustomInitControls()
        {
            FirstNameDbcTextBox.SetDataPath(PATIENT_INFO.siaFirstName);
            Connect(FirstNameDbcTextBox);
            LastNameDbcTextBox.SetDataPath(PATIENT_INFO.siaLastName);
            Connect(LastNameDbcTextBox);
            FatherNameDbcTextBox.SetDataPath(PATIENT_INFO.siaFatherName);
            Connect(FatherNameDbcTextBox);
            BirthdayRaldaViaDateBox.SetDataPath(PATIENT_INFO.siaBirthday);
            Connect(BirthdayRaldaViaDateBox);
            SexDbcComboBoxTbl.SetDataPath(PATIENT_INFO.sipSex);
            Connect(SexDbcComboBoxTbl);
            SnilsDbcTextBox.SetDataPath(PATIENT_INFO.siaSnils);
            Connect(SnilsDbcTextBox);
            InnDbcTextBox.SetDataPath(PATIENT_INFO.siaInn);
            Connect(InnDbcTextBox);
            DocTypeDbcComboBoxTbl.SetDataPath(PATIENT_INFO.sipDocType);
            Connect(DocTypeDbcComboBoxTbl);
            DocSeriesDbcTextBox.SetDataPath(PATIENT_INFO.siaDocSeries);
            Connect(DocSeriesDbcTextBox);
            DocNumberDbcTextBox.SetDataPath(PATIENT_INFO.siaDocNumber);
            Connect(DocNumberDbcTextBox);
            DocIssueOrgDbcTextBox.SetDataPath(PATIENT_INFO.siaDocIssueOrg);
            Connect(DocIssueOrgDbcTextBox);
            DocIssueDateRaldaViaDateBox.SetDataPath(PATIENT_INFO.siaDocIssueDate);
            Connect(DocIssueDateRaldaViaDateBox);
            PlaceOfBirthDbcTextBox.SetDataPath(PATIENT_INFO.siaPlaceOfBirth);
            Connect(PlaceOfBirthDbcTextBox);
            AddressRealDbcTextBox.SetDataPath(PATIENT_INFO.siaAddressReal);
            Connect(AddressRealDbcTextBox);
            AddressLegalDbcTextBox.SetDataPath(PATIENT_INFO.siaAddressLegal);
            Connect(AddressLegalDbcTextBox);
            EnpDbcTextBox.SetDataPath(PATIENT_INFO.siaEnp);
            Connect(EnpDbcTextBox);
            PodrNumberTextBox.SetDataPath(PATIENT_INFO.siaDocIssueOrgNumber);
            Connect(PodrNumberTextBox);
            PhoneMaskBox.SetDataPath(PATIENT_INFO.siaPhone);
            Connect(PhoneMaskBox);

            eh = UIHelper.GetComponent<BaseEnumHolder>(this, BaseEnumHolder.Key);
        }

        private PATIENT_INFO PatientInfo
        {
            get
            {
                // Explicit cast, so a data object of another type throws instead of yielding null;
                // a null data object still passes through as null.
                return (PATIENT_INFO)this.DataObjectAtPath;
            }
        }

        public override void RefreshData()
        {
            ForceReadOnly = true;

            // If DocType equals the "DocType" entry keyed 99, the series, number, issuer, issue
            // date and subdivision code become read-only and the type combo turns red; any other
            // value unlocks them and sets black.
            bool bIsDocTypeOMC = BaseObject.Equals(PatientInfo.DocType, eh["DocType", 99]);
            DocSeriesDbcTextBox.ForceReadOnly = bIsDocTypeOMC;
            DocNumberDbcTextBox.ForceReadOnly = bIsDocTypeOMC;
            DocIssueOrgDbcTextBox.ForceReadOnly = bIsDocTypeOMC;
            DocIssueDateRaldaViaDateBox.ForceReadOnly = bIsDocTypeOMC;
            PodrNumberTextBox.ForceReadOnly = bIsDocTypeOMC;
            this.SetDocTypeColor(bIsDocTypeOMC);
            base.RefreshData();
        }

        /// <summary>
        /// Repeats the lock rule from RefreshData when the user changes the type; because
        /// base.RefreshData is not called here, the five affected controls are refreshed one by one
        /// so they show their new read-only state. Any exception goes to ExceptionHandler.Catch
        /// instead of leaving the event handler.
        /// </summary>
        private void DocTypeComboBox_OnEdited(object sender, EventArgs e)
        {
            try
            {
                bool bIsDocTypeOMC = BaseObject.Equals(PatientInfo.DocType, eh["DocType", 99]);
                DocSeriesDbcTextBox.ForceReadOnly = bIsDocTypeOMC;
                DocNumberDbcTextBox.ForceReadOnly = bIsDocTypeOMC;
                DocIssueOrgDbcTextBox.ForceReadOnly = bIsDocTypeOMC;
                DocIssueDateRaldaViaDateBox.ForceReadOnly = bIsDocTypeOMC;
                PodrNumberTextBox.ForceReadOnly = bIsDocTypeOMC;
                this.SetDocTypeColor(bIsDocTypeOMC);
                DocSeriesDbcTextBox.RefreshData();
                DocNumberDbcTextBox.RefreshData();
                DocIssueOrgDbcTextBox.RefreshData();
                DocIssueDateRaldaViaDateBox.RefreshData();
                PodrNumberTextBox.RefreshData();
            }
            catch (Exception ex)
            {
                ExceptionHandler.Catch(ex);
            }
        }

        private void SetDocTypeColor(bool b)
        {
            if (b)
                DocTypeDbcComboBoxTbl.ForeColor = System.Drawing.Color.Red;
            else
                DocTypeDbcComboBoxTbl.ForeColor = System.Drawing.Color.Black;
        }

        /// <summary>
        /// Three passes run in order on the stored series. For the "DocType" entries keyed 3 or 10,
        /// "4-ab" becomes "IV-AB". Next, the whole value is uppercased. Last, for the entry keyed
        /// 2, a four-character series such as "4510" becomes "45 10".
        /// </summary>
        private void DocSerialTextBox_Leave(object sender, EventArgs e)
        {
            if (PatientInfo != null && !PatientInfo.DocSeries.IsEmpty)
            {
                if (BaseObject.Equals(PatientInfo.DocType, eh["DocType", 3]) || BaseObject.Equals(PatientInfo.DocType, eh["DocType", 10]))
                {
                    string[] arrStrings = PatientInfo.DocSeries.Value.Split('-');
                    string tempstr = arrStrings[0].Trim();
                    int iRomanValue;
                    // Only a positive integer before the first dash is converted; "xii-ab" fails
                    // the parse and is only uppercased by the next pass, giving "XII-AB".
                    if (tempstr.Length > 0 && int.TryParse(tempstr, out iRomanValue) && iRomanValue > 0)
                    {
                        string tempstr2 = ConvertToRoman(iRomanValue);
                        for (int i = 1; i < arrStrings.Length; i++)
                        {
                            tempstr2 += "-";
                            tempstr2 += arrStrings[i].Trim().ToUpper();
                        }
                        PatientInfo.DocSeries.Value = tempstr2;
                        DocSeriesDbcTextBox.RefreshData();
                    }
                }
            }

            if (PatientInfo != null && !PatientInfo.DocSeries.IsEmpty)
            {
                string tempstr = PatientInfo.DocSeries.Value.ToUpper();
                PatientInfo.DocSeries.Value = tempstr;
                DocSeriesDbcTextBox.RefreshData();
            }

            // The length check sees the value after uppercasing; the inserted space makes it five
            // characters, so leaving the box again does not insert a second space.
            if (PatientInfo != null && PatientInfo.DocSeries.Length == 4 
                && !PatientInfo.DocSeries.IsEmpty && BaseObject.Equals(PatientInfo.DocType, eh["DocType", 2]))
            {
                PatientInfo.DocSeries.Value = PatientInfo.DocSeries.Value.Insert(2," ");
                DocSeriesDbcTextBox.RefreshData();
            }
        }

        private void SnilsDbcTextBox_OnEdited(object sender, EventArgs e)
        {
            string formatted;            
            U.IsSnilsValid(PatientInfo.Snils.Value, out formatted, false);
        }


        /// <summary>
        /// Parallel tables read by the same index, largest value first, with the subtractive pairs
        /// placed between the plain symbols.
        /// </summary>
        static readonly string[] Roman = { "M", "CM", "D", "CD", "C", "XC", "L", "XL", "X", "IX", "V", "IV", "I" };
        static readonly int[] Arabic = { 1000, 900, 500, 400, 100, 90, 50, 40, 10, 9, 5, 4, 1 };

        /// <summary>
        /// Greedy conversion: for 1994 it takes M (leaving 994), CM (94), XC (4), then IV, giving
        /// "MCMXCIV". The last table entry is 1, so value reaches 0 before place runs past the end.
        /// Zero or a negative number returns an empty string.
        /// </summary>
        string ConvertToRoman(int value)
        {
            string result = string.Empty;
            int place = 0;
            while (value > 0)
            {
                int times = value / Arabic[place];
                for (int i = 0; i < times; i++)
                {
                    result += Roman[place];
                }
                value -= times * Arabic[place];
                place++;
            }
            return result;

        }
    }
}
