/*
 * Edits one PHONE_NUMBER and switches its number box between PHONE_MASK and free text. RefreshData
 * picks the mask from the stored type and number, the type box's edit handler from the type alone,
 * and the number box's handlers turn it on for empty or normalizable numbers. On leaving an
 * unmasked box with a phone type, NormalizePhoneNumber rewrites known forms into the mask's layout
 * first.
 */
using System;
using System.Windows.Forms;
using System.Text.RegularExpressions;

using PriteTra;
using PriteTra.Expression;
using PriteTra.Common;
using PriteTra.Common.Attributes;

using AKUZ.Entities;


namespace AKUZ.Client
{
    public partial class PhoneNumberForm : AKUZDataForm
    {
        /// <summary>
        /// Text in this layout is what the regex in RefreshData and NormalizePhoneNumber accepts as
        /// already formatted.
        /// </summary>
        private const string PHONE_MASK = "+7(000)000-00-00";

        private PHONE_NUMBER PhoneNumber
        {
            get
            {
                return (PHONE_NUMBER)DataObjectAtPath;
            }
        }

        public PhoneNumberForm()
        {
            InitializeComponent();
        }
        
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            PathsCollection expressions = base.GetRequiredAttributes(context);

            // Every mask decision below reads PhoneType.
            expressions.Add(PHONE_NUMBER.sichPhoneType);
            
            return expressions;
        }

        public override void RefreshData()
        {
            base.RefreshData();

            // Mobile always gets the mask; Home and Work get it only when the number is empty or
            // already in the masked layout, so a stored number in another form is shown unmasked;
            // any other or null type clears it.
            if (!PhoneNumber.PhoneType.IsNull && PhoneNumber.PhoneType.Value == PhoneType.Mobile)
            {
                ContactAKUZMaskedTextBox.Mask = PHONE_MASK;
            }
            else if (!PhoneNumber.PhoneType.IsNull &&
                (PhoneNumber.PhoneType.Value == PhoneType.Home || PhoneNumber.PhoneType.Value == PhoneType.Work) &&
                ((!PhoneNumber.Number.IsEmpty && Regex.IsMatch(PhoneNumber.Number.Value, @"^\+7\([0-9]{3}\)[0-9]{3}-[0-9]{2}-[0-9]{2}$")) || PhoneNumber.Number.IsEmpty))
            {
                ContactAKUZMaskedTextBox.Mask = PHONE_MASK;
            }
            else
            {
                ContactAKUZMaskedTextBox.Mask = String.Empty;
            }
        }

        protected override void CustomInitControls()
        {
            ContactAKUZMaskedTextBox.SetDataPath(PHONE_NUMBER.siaNumber);
            Connect(ContactAKUZMaskedTextBox);

            PhoneTypeDbcComboBoxTbl.SetDataPath(PHONE_NUMBER.sichPhoneType);
            Connect(PhoneTypeDbcComboBoxTbl);

            CommentDbcTextBox.SetDataPath(PHONE_NUMBER.siaComment);
            Connect(CommentDbcTextBox);
        }

        private void PhoneTypeDbcComboBoxTbl_OnEdited(object sender, EventArgs e)
        {
            // Unlike RefreshData, any phone type here sets the mask whatever number is stored.
            if (IsPhoneType())
            {
                ContactAKUZMaskedTextBox.Mask = PHONE_MASK;
            }
            else
            {
                ContactAKUZMaskedTextBox.Mask = String.Empty;
            }
        }

        /// <summary>
        /// Mobile, home and work numbers are phone types; the other contact types are not.
        /// </summary>
        private bool IsPhoneType()
        {
            return PhoneNumber.PhoneType.Value == PhoneType.Mobile ||
                PhoneNumber.PhoneType.Value == PhoneType.Home ||
                PhoneNumber.PhoneType.Value == PhoneType.Work;
        }

        private void ContactAKUZMaskedTextBox_OnEdited(object sender, EventArgs e)
        {
            // An empty unmasked field switches to the mask on the first edit unless a non-phone type
            // is chosen, so new numbers are typed in the standard form.
            if (ContactAKUZMaskedTextBox.Mask == String.Empty && PhoneNumber.Number.IsEmpty &&
                (PhoneNumber.PhoneType.IsNull || IsPhoneType()))
                ContactAKUZMaskedTextBox.Mask = PHONE_MASK;
        }

        private void ContactAKUZMaskedTextBox_Leave(object sender, EventArgs e)
        {
            // A number that no pattern matches leaves both the value and the empty mask unchanged.
            if (!PhoneNumber.Number.IsEmpty && ContactAKUZMaskedTextBox.Mask == String.Empty)
            {
                if (IsPhoneType())
                {
                    string normalizedNumber = NormalizePhoneNumber(PhoneNumber.Number.Value);

                    if (!String.IsNullOrEmpty(normalizedNumber))
                    {
                        // The box reloads the normalized text before the mask is set.
                        PhoneNumber.Number.Value = normalizedNumber;
                        ContactAKUZMaskedTextBox.RefreshData();
                        ContactAKUZMaskedTextBox.Mask = PHONE_MASK;
                    }
                }
            }
        }

        /// <summary>
        /// Returns String.Empty for any other shape, which the caller treats as no change. Example:
        /// "89161234567" takes digits at offsets 1, 4, 7 and 9, giving "+7(916)123-45-67";
        /// "+79161234567" uses offsets 2, 5, 8 and 10 for the same result.
        /// </summary>
        private string NormalizePhoneNumber(string phone)
        {
            if (Regex.IsMatch(phone, @"^\+7\([0-9]{3}\)[0-9]{3}-[0-9]{2}-[0-9]{2}$"))
            {
                return phone;
            }            
            else if (Regex.IsMatch(phone, @"^8[0-9]{10}$"))
            {
                return String.Concat("+7(", phone.Substring(1, 3), ")", phone.Substring(4, 3), "-", phone.Substring(7, 2), "-", phone.Substring(9, 2));
            }
            else if (Regex.IsMatch(phone, @"^\+7[0-9]{10}$"))
            {
                return String.Concat("+7(", phone.Substring(2, 3), ")", phone.Substring(5, 3), "-", phone.Substring(8, 2), "-", phone.Substring(10, 2));
            }

            return String.Empty;

        }
    }
}
