/*
 * Edits a vaccine link record by binding a next-vaccine picker, three interval boxes (each limited
 * to 0–100) and a circular-link checkbox to its attributes. The checkbox drives the picker: when
 * set, the next-vaccine link is cleared and the picker is locked on every refresh. While picking,
 * choices are narrowed to vaccines of the same type as the link's own vaccine.
 */
using PriteTra;
using PriteTra.Common;
using PriteTra.Entities;
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.UI.Common;
using System;
using System.Windows.Forms;

namespace AKUZ.Client {
  public partial class VaccineLinkForm : AKUZDataForm {
    private AKUZ.Entities.VACCINE_LINK VaccineLink {
      get { return (AKUZ.Entities.VACCINE_LINK)this.DataObjectAtPath; }
    }

    public VaccineLinkForm() {
      this.InitializeComponent();
    }

    protected  override void CustomInitControls() {
      this.VaccineNextVCLibLinkBox.SetDataPath( AKUZ.Entities.VACCINE_LINK.sipVaccineNext );
      // The picker loads each library entry's code and short name along with it.
      this.VaccineNextVCLibLinkBox.FetchAttributes = new PathsCollection();
      this.VaccineNextVCLibLinkBox.FetchAttributes.Add( new Path( AKUZ.Entities.VACCINE_LIBRARY.siaCode ) );
      this.VaccineNextVCLibLinkBox.FetchAttributes.Add( new Path( AKUZ.Entities.VACCINE_LIBRARY.siaShortName ) );
      this.Connect( this.VaccineNextVCLibLinkBox );

      this.HowManyYearsAKUZNumBox.SetDataPath( AKUZ.Entities.VACCINE_LINK.siaHowManyYears );
      this.Connect( this.HowManyYearsAKUZNumBox );
      this.HowManyMonthsAKUZNumBox.SetDataPath( AKUZ.Entities.VACCINE_LINK.siaHowManyMonths );
      this.Connect( this.HowManyMonthsAKUZNumBox );
      this.HowManyDaysAKUZNumBox.SetDataPath( AKUZ.Entities.VACCINE_LINK.siaHowManyDays );
      this.Connect( this.HowManyDaysAKUZNumBox );
      this.IsCircularReferenceDbcCheckBox.SetDataPath( AKUZ.Entities.VACCINE_LINK.siaIsCircularReference );
      this.Connect( this.IsCircularReferenceDbcCheckBox );
    }

    public override PathsCollection GetRequiredAttributes( RequiredAttributeContext context ) {
      PathsCollection requiredAttrs = base.GetRequiredAttributes( context );
      // Asks for the next vaccine's previous-vaccine data and the current vaccine's type; that
      // type is what the picker filter reads.
      requiredAttrs.Add( new Path(
        AKUZ.Entities.VACCINE_LINK.sipVaccineNext, AKUZ.Entities.VACCINE_LIBRARY.sicVaccinePrev ) );
      requiredAttrs.Add( new Path(
        AKUZ.Entities.VACCINE_LINK.sipVaccine, AKUZ.Entities.VACCINE_LIBRARY.sipVaccineType ) );
      return requiredAttrs;
    }

    public override void RefreshData() {
      // Runs before the base refresh, so the picker is locked whenever the stored flag is true.
      this.VaccineNextVCLibLinkBox.ForceReadOnly = this.VaccineLink.IsCircularReference.Value;
      base.RefreshData();
    }

    private void VaccineNextVCLibLinkBox_OnSelecting( object sender, EventArgs e ) {
      // With no current vaccine, HiddenFilter keeps whatever value it already had.
      if( this.VaccineLink.Vaccine != null ) {
        this.VaccineNextVCLibLinkBox.HiddenFilter = new Criterion(
          new Path( AKUZ.Entities.VACCINE_LIBRARY.sipVaccineType ),
          new BaseObjectOperand( this.VaccineLink.Vaccine.VaccineType, null )
        );
      }
    }

    private void IsCircularReferenceDbcCheckBox_OnEdited(object sender, EventArgs e) {
      // Turning the flag on drops the next-vaccine link, and the refresh below then locks the
      // picker.
      if( this.VaccineLink.IsCircularReference.Value ) {
        this.VaccineLink.VaccineNext = null;
      }
      this.RefreshData();
    }
  }
}
