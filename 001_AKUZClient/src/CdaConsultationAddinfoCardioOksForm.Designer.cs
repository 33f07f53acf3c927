using AKUZ.Entities;

namespace AKUZ.Client {
  public partial class CdaConsultationAddinfoCardioOksForm : AKUZDataForm {
    public CdaConsultationAddinfoCardioOksForm(){
      InitializeComponent();
    }

    CDA_CONSULTATION_ADDINFO_CARDIO_OKS CdaConsultationAddinfoCardioOks { get { return( CDA_CONSULTATION_ADDINFO_CARDIO_OKS )DataObjectAtPath; } }

    protected override void CustomInitControls() {
      ( ( PriteTra.UI.DbcLinkBox2 )MyocardialInfarctionTypesVCLibLinkBox ).SetDataPath( CDA_CONSULTATION_ADDINFO_CARDIO_OKS.sipMyocardialInfarctionTypes );
      Connect( MyocardialInfarctionTypesVCLibLinkBox );

      PainSyndromeDbcComboBoxTbl.SetDataPath( CDA_CONSULTATION_ADDINFO_CARDIO_OKS.sichPainSyndrome );
      Connect( PainSyndromeDbcComboBoxTbl );

      PainSyndromeCharacDescDbcTextBox.SetDataPath( CDA_CONSULTATION_ADDINFO_CARDIO_OKS.siaPainSyndromeCharacDesc );
      Connect( PainSyndromeCharacDescDbcTextBox );

      ShortnessBreathDbcComboBoxTbl.SetDataPath( CDA_CONSULTATION_ADDINFO_CARDIO_OKS.sichShortnessBreath );
      Connect( ShortnessBreathDbcComboBoxTbl );

      WheezingDbcComboBoxTbl.SetDataPath( CDA_CONSULTATION_ADDINFO_CARDIO_OKS.sichWheezing );
      Connect( WheezingDbcComboBoxTbl );

      CardioOksLungsWheezCharacsDbcListView.SetDataPath( new PriteTra.Expression.Path( CDA_CONSULTATION_ADDINFO_CARDIO_OKS.sicCardioOksLungsWheezCharacs ) );
      CardioOksLungsWheezCharacsDbcListView.Attributes = new PriteTra.Expression.PathsList( new PriteTra.Expression.Path( new PriteTra.Expression.ILexem[] { CARDIO_OKS_LUNGS_WHEEZ_CHARAC.sipEhrRusJ9V1193N8L, EHR.Entities.EHR_RUS_J9V1193N8L.siaNameEHR } ) );
      CardioOksLungsWheezCharacsDbcListView.ParentPath = new PriteTra.Expression.Path( CARDIO_OKS_LUNGS_WHEEZ_CHARAC.sipEhrRusJ9V1193N8L );
      Connect( CardioOksLungsWheezCharacsDbcListView );

      NeckVeinsSwellingDbcComboBoxTbl.SetDataPath( CDA_CONSULTATION_ADDINFO_CARDIO_OKS.sichNeckVeinsSwelling );
      Connect( NeckVeinsSwellingDbcComboBoxTbl );

      ECGDoctDescDbcTextBox.SetDataPath( CDA_CONSULTATION_ADDINFO_CARDIO_OKS.siaECGDoctDesc );
      Connect( ECGDoctDescDbcTextBox );

      CardiogenicShockPresenceDbcComboBoxTbl.SetDataPath( CDA_CONSULTATION_ADDINFO_CARDIO_OKS.sichCardiogenicShockPresence );
      Connect( CardiogenicShockPresenceDbcComboBoxTbl );

      MyocardialNecrosisMarkIncrLevDbcComboBoxTbl.SetDataPath( CDA_CONSULTATION_ADDINFO_CARDIO_OKS.sichMyocardialNecrosisMarkIncrLev );
      Connect( MyocardialNecrosisMarkIncrLevDbcComboBoxTbl );

      CoronaryArteryBypassDbcComboBoxTbl.SetDataPath( CDA_CONSULTATION_ADDINFO_CARDIO_OKS.sichCoronaryArteryBypass );
      Connect( CoronaryArteryBypassDbcComboBoxTbl );

      CoronaryBypassPercutaneousDbcComboBoxTbl.SetDataPath( CDA_CONSULTATION_ADDINFO_CARDIO_OKS.sichCoronaryBypassPercutaneous );
      Connect( CoronaryBypassPercutaneousDbcComboBoxTbl );
    }
  }
}
