/*
 * Street lookup box that depends on a city box and, optionally, a district box. Its filter can add
 * a criterion on the street code to the base filter, depending on the settings and the chosen
 * city. After a search that finds nothing, it may offer to create the typed street. On
 * confirmation it fills a new street entity from the current user, city, district and typed name
 * and selects it; on cancel it refreshes the data.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using VCLib.Exception;
using VCLib.Extensions.BaseObject;
using PriteTra.UI.Common;


namespace PriteTra.UI
{
    public class AKUZStreetLinkBox : VCLibLinkBox
    {
        LinkBox cityDependedControl;
        LinkBox districtDependedControl;
        public void SetDependedControls(LinkBox cityControl, LinkBox districtControl)
        {
            // Registers the city box under sipCity and, when given, the district box under
            // sipDistrict, and keeps both for filtering and street creation.
            AddDependedControl(cityControl, AKUZ.Entities.STREET.sipCity);
            cityDependedControl = cityControl;
            if (districtControl != null)
            {
                AddDependedControl(districtControl, AKUZ.Entities.STREET.sipDistrict);
                districtDependedControl = districtControl;
            }
        }

        protected override Expression.Lexem getFilter()
        {
            Expression.Lexem resultFilter = base.getFilter();
            // When adding streets is off and the chosen city lies in the default region, streets
            // with a non-null code are filtered out; with no city chosen this filter is not
            // applied.
            if (!AKUZ.Entities.LocalConfiguration.LpuSettings.AllowAddStreet && cityDependedControl != null && cityDependedControl.SelectedObject != null && PriteTra.Common.BaseObject.Equals(AKUZ.Entities.LocalConfiguration.DefaultRegion, ((AKUZ.Entities.CITY)cityDependedControl.SelectedObject).Region))
            {
                Expression.Criterion hideAdded = new Expression.Criterion(AKUZ.Entities.STREET.siaCode, new Expression.ConstOperand((Expression.ConstOperand)null), true);
                // When a base filter exists, the extra criterion is grouped with it in a Criteria;
                // otherwise the criterion is the whole filter.
                if (resultFilter != null)
                {
                    Expression.Criteria filter = new Expression.Criteria();
                    filter.Add(resultFilter);
                    filter.Add(hideAdded);

                    return filter;
                }
                else
                {
                    return hideAdded;
                }
            }
            else
            {
                return resultFilter;
            }
        }

        protected override void SearchObject()
        {
            // Trimming before the base search keeps surrounding spaces out of the lookup and out
            // of the length check below.
            textBox.Text = textBox.Text.Trim();
            base.SearchObject();
            if (AKUZ.Entities.LocalConfiguration.LpuSettings.AllowAddStreet)
            {
                // With adding allowed, any miss of at least two characters with a city box set
                // leads to the offer; "Ab" qualifies and "A" does not.
                if (cityDependedControl != null && textBox.Text.Length > 1 && SelectedObject == null)
                {
                    AddStreet();
                }
            }
            else
            {
                // With adding disabled, the offer also needs a selected city outside the default
                // region.
                if (cityDependedControl != null && textBox.Text.Length > 1 && SelectedObject == null && cityDependedControl.SelectedObject != null && !PriteTra.Common.BaseObject.Equals(AKUZ.Entities.LocalConfiguration.DefaultRegion, ((AKUZ.Entities.CITY)cityDependedControl.SelectedObject).Region))
                {
                    AddStreet();
                }
            }
        }

        protected void AddStreet()
        {
            string streetName = textBox.Text;
            // Upper-cases the first character and lower-cases the rest with invariant culture, so
            // "пУШКИНА" becomes "Пушкина". Callers pass text of at least two characters, so index
            // 0 exists.
            streetName = String.Concat(Char.ToUpperInvariant(streetName[0]).ToString(), streetName.Substring(1).ToLowerInvariant());
            if (MessageBox.Show(String.Concat("Улицы '", streetName, "' не существует, вы действительно хотите ее добавить?"), "Подтверждение операции", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
            {
                // Creates a new instance of the "AKUZ.STREET" entity type; its fields are filled
                // below before it is selected.
                AKUZ.Entities.STREET street = (AKUZ.Entities.STREET)PriteTra.Common.BaseObject.GetInstance("AKUZ.STREET", true);

                dc = new CommonDCProcessing(this);

                // The creator is the current user taken from the ParametersHolder component found
                // for this control, passed through GetTheSame with street.Apartment.
                street.CreatorUser = ((AKUZ.Entities.USERS)(UIHelper.GetComponent<AKUZ.Client.ParametersHolder>(this, AKUZ.Client.ParametersHolder.Key)).GetCurrentUser()).GetTheSame<AKUZ.Entities.USERS>(street.Apartment);
                street.City = (AKUZ.Entities.CITY)cityDependedControl.SelectedObject;
                if (districtDependedControl != null)
                {
                    street.District = (AKUZ.Entities.DISTRICT)districtDependedControl.SelectedObject;
                }

                street.StreetType.Value = "ул";
                street.Name.Value = streetName;
                SelectObject(street, false);
            }
            else
            {
                // On cancel the box reloads its data instead of selecting anything.
                RefreshData();
            }
        }
    }
}
