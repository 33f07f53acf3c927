/*
 * Binds an editing panel to one CDA_SECTION_LABODELI_KAS_RENMEZO object taken from
 * DataObjectAtPath. The constructor only builds and places the controls. CustomInitControls then
 * gives each control a data path on that entity and registers it with Connect. Scalar fields use
 * the entity's path constants directly. The two collections are wrapped in
 * PriteTra.Expression.Path and shown in a list view and in a grid whose columns are built here.
 */
using PriteTra.UI;

namespace AKUZ.Client
{
    public partial class CdaSectionLabodeliNorviNexForm : AKUZDataForm
   {
      /// <summary>
      /// Cast of DataObjectAtPath; this throws if the bound object is not a
      /// CDA_SECTION_LABODELI_KAS_RENMEZO.
      /// </summary>
      private AKUZ.Entities.CDA_SECTION_LABODELI_KAS_RENMEZO CdaSectionLabodeliNorviNex { get { return (AKUZ.Entities.CDA_SECTION_LABODELI_KAS_RENMEZO)this.DataObjectAtPath; } }

      public CdaSectionLabodeliNorviNexForm()
      {
         // Creates and places the controls; none of them has a data path until CustomInitControls
         // runs.
         InitializeComponent();
      }

      protected override void CustomInitControls()
      {
         // Each control gets the same pair of calls, SetDataPath on the entity and then Connect on
         // this form.
         EhrRusTthd2436elVCLibLinkBox.SetDataPath(AKUZ.Entities.CDA_SECTION_LABODELI_KAS_RENMEZO.sipEhrRusTthd2436el);
         this.Connect(EhrRusTthd2436elVCLibLinkBox);
         ScoreDateTimeVCLibDateBox.SetDataPath(AKUZ.Entities.CDA_SECTION_LABODELI_KAS_RENMEZO.siaScoreDateTime);
         this.Connect(ScoreDateTimeVCLibDateBox);
         // Shares siaScoreDateTime with the date box above. InitializeComponent gives this box the
         // HH:mm format and hides its button, so the two boxes edit the date and the time of one
         // value.
         ScoreTimeVcLibDateBox.SetDataPath(AKUZ.Entities.CDA_SECTION_LABODELI_KAS_RENMEZO.siaScoreDateTime);
         this.Connect(ScoreTimeVcLibDateBox);
         PregnancyPeriodAKUZNumBox.SetDataPath(AKUZ.Entities.CDA_SECTION_LABODELI_KAS_RENMEZO.siaPregnancyPeriod);
         this.Connect(PregnancyPeriodAKUZNumBox);
         FetalCountAKUZNumBox.SetDataPath(AKUZ.Entities.CDA_SECTION_LABODELI_KAS_RENMEZO.siaFetalCount);
         this.Connect(FetalCountAKUZNumBox);
         EhrRusHvp675VCLibLinkBox.SetDataPath(AKUZ.Entities.CDA_SECTION_LABODELI_KAS_RENMEZO.sipEhrRusHvp675);
         this.Connect(EhrRusHvp675VCLibLinkBox);
         PregnancyOutcomeDateVCLibDateBox.SetDataPath(AKUZ.Entities.CDA_SECTION_LABODELI_KAS_RENMEZO.siaPregnancyOutcomeDate);
         this.Connect(PregnancyOutcomeDateVCLibDateBox);
         // Same date and time split as the score boxes, here over siaPregnancyOutcomeDate.
         PregnancyOutcomeTimeVcLibDateBox.SetDataPath(AKUZ.Entities.CDA_SECTION_LABODELI_KAS_RENMEZO.siaPregnancyOutcomeDate);
         this.Connect(PregnancyOutcomeTimeVcLibDateBox);
         InterruptionPeriodAKUZNumBox.SetDataPath(AKUZ.Entities.CDA_SECTION_LABODELI_KAS_RENMEZO.siaInterruptionPeriod);
         this.Connect(InterruptionPeriodAKUZNumBox);
         EhrRus5p7qt9v2nbVCLibLinkBox.SetDataPath(AKUZ.Entities.CDA_SECTION_LABODELI_KAS_RENMEZO.sipEhrRus5p7qt9v2nb);
         this.Connect(EhrRus5p7qt9v2nbVCLibLinkBox);
         NewBornCountAKUZNumBox.SetDataPath(AKUZ.Entities.CDA_SECTION_LABODELI_KAS_RENMEZO.siaNewBornCount);
         this.Connect(NewBornCountAKUZNumBox);
         ChildbirthPeriodAKUZNumBox.SetDataPath(AKUZ.Entities.CDA_SECTION_LABODELI_KAS_RENMEZO.siaChildbirthPeriod);
         this.Connect(ChildbirthPeriodAKUZNumBox);
         // Collection paths are wrapped in a Path, while the scalar fields pass their constants as
         // they are.
         CdaNewbornNorviNexsDbcListView2.SetDataPath(new PriteTra.Expression.Path(AKUZ.Entities.CDA_SECTION_LABODELI_KAS_RENMEZO.sicCdaNewbornNorviNexs));
         this.Connect(CdaNewbornNorviNexsDbcListView2);
         FetusDataDbcDataGridView.SetDataPath(new PriteTra.Expression.Path(AKUZ.Entities.CDA_SECTION_LABODELI_KAS_RENMEZO.sicCdaFetalInfoNorviNexs));
         // Grid columns are added in code with their own paths on CDA_FETAL_INFO_KAS_RENMEZO,
         // relative to each row of the sicCdaFetalInfoNorviNexs collection.
         FetusDataDbcDataGridView.Columns.Add(new DbcDataGridViewColumn(new PriteTra.Expression.Path(AKUZ.Entities.CDA_FETAL_INFO_KAS_RENMEZO.siaConditionDesc), typeof(DbcTextBox), null, null) { HeaderText = "Состояние", Width = 220 });
         FetusDataDbcDataGridView.Columns.Add(new DbcDataGridViewColumn(new PriteTra.Expression.Path(AKUZ.Entities.CDA_FETAL_INFO_KAS_RENMEZO.siaIsAlive), typeof(DbcCheckBox), null, null) { HeaderText = "Живой", Width = 30 });
         // The grid is connected only after its columns are added, not straight after SetDataPath
         // as the other controls are.
         this.Connect(FetusDataDbcDataGridView);
      }
   }
}
