/*
 * Declares a Windows Forms data-entry form, derived from AKUZDataForm, for a record of type
 * CLINICAL_EXAMINATION_REPRODUCTIVE_WOMAN. Each control is a field: a creation-date box, numeric
 * boxes and two-button yes/no radio panels for numbered questions 1 to 61, a label for each
 * question, seven group boxes, and a few controls whose names carry no question number. The record
 * being edited is reached through a private get-only property that casts the base form's
 * DataObjectAtPath each time it is read. The constructor's only step is InitializeComponent, and
 * every control field is null until something assigns it.
 */
using System.ComponentModel;
using System.Windows.Forms;

using VCLib.Client;
using VCLib.Entities;
using VCLib.Client.Runtime;
using VCLib.Client.Runtime.Forms;

using EHR.Entities;

using PriteTra.UI;

using AKUZ.Common;
using AKUZ.Entities;
using AKUZ.Client.Dialogs.NavigatorDialogs;

namespace AKUZ.Client
{
  public partial class ClinicalExaminationReproductiveWomanForm : AKUZDataForm
  {
    /// <summary>
    /// Typed as the System.ComponentModel IContainer interface; the constructor below does not
    /// assign it directly.
    /// </summary>
    private IContainer components;
    private GroupBox groupBox1;
    /// <summary>
    /// The only date input among the fields, from the VCLib client library. Its caption is
    /// DateCreationLabel, declared with the other labels further down.
    /// </summary>
    private VCLibDateBox DateCreationVCLibDateBox;
    /// <summary>
    /// Questions answered with a number use AKUZNumBox. Questions 1, 3, 4, 11, 12, 13, 59, 60 and
    /// 61 have a numeric box alone, with no yes/no panel beside it.
    /// </summary>
    private AKUZNumBox Question1AKUZNumBox;
    /// <summary>
    /// Each yes/no question is declared as a DbcRadioPanel named QuestionNPanel, followed by its
    /// QuestionNYes and QuestionNNo DbcRadioPanelButton fields. Questions 2, 5 to 10 and 14 to 58
    /// follow this pattern.
    /// </summary>
    private DbcRadioPanel Question2Panel;
    private DbcRadioPanelButton Question2Yes;
    private DbcRadioPanelButton Question2No;
    private AKUZNumBox Question3AKUZNumBox;
    private AKUZNumBox Question4AKUZNumBox;
    private DbcRadioPanel Question5Panel;
    private DbcRadioPanelButton Question5Yes;
    private DbcRadioPanelButton Question5No;
    private DbcRadioPanel Question6Panel;
    private DbcRadioPanelButton Question6Yes;
    private DbcRadioPanelButton Question6No;
    private DbcRadioPanel Question7Panel;
    private DbcRadioPanelButton Question7Yes;
    private DbcRadioPanelButton Question7No;
    private DbcRadioPanel Question8Panel;
    private DbcRadioPanelButton Question8Yes;
    private DbcRadioPanelButton Question8No;
    private DbcRadioPanel Question9Panel;
    private DbcRadioPanelButton Question9Yes;
    private DbcRadioPanelButton Question9No;
    private DbcRadioPanel Question10Panel;
    private DbcRadioPanelButton Question10Yes;
    private DbcRadioPanelButton Question10No;
    /// <summary>
    /// First of seven numeric boxes with a "b" suffix. Each is declared right after the yes/no trio
    /// of the same number: 10, 20, 21, 24, 25, 26 and 27. These questions therefore have both a
    /// panel and a numeric box.
    /// </summary>
    private AKUZNumBox Question10bAKUZNumBox;
    private AKUZNumBox Question11AKUZNumBox;
    private AKUZNumBox Question12AKUZNumBox;
    private AKUZNumBox Question13AKUZNumBox;
    private DbcRadioPanel Question14Panel;
    private DbcRadioPanelButton Question14Yes;
    private DbcRadioPanelButton Question14No;
    private DbcRadioPanel Question15Panel;
    private DbcRadioPanelButton Question15Yes;
    private DbcRadioPanelButton Question15No;
    private DbcRadioPanel Question16Panel;
    private DbcRadioPanelButton Question16Yes;
    private DbcRadioPanelButton Question16No;
    private DbcRadioPanel Question17Panel;
    private DbcRadioPanelButton Question17Yes;
    private DbcRadioPanelButton Question17No;
    private DbcRadioPanel Question18Panel;
    private DbcRadioPanelButton Question18Yes;
    private DbcRadioPanelButton Question18No;
    private DbcRadioPanel Question19Panel;
    private DbcRadioPanelButton Question19Yes;
    private DbcRadioPanelButton Question19No;
    private DbcRadioPanel Question20Panel;
    private DbcRadioPanelButton Question20Yes;
    private DbcRadioPanelButton Question20No;
    private AKUZNumBox Question20bAKUZNumBox;
    private DbcRadioPanel Question21Panel;
    private DbcRadioPanelButton Question21Yes;
    private DbcRadioPanelButton Question21No;
    private AKUZNumBox Question21bAKUZNumBox;
    private DbcRadioPanel Question22Panel;
    private DbcRadioPanelButton Question22Yes;
    private DbcRadioPanelButton Question22No;
    private DbcRadioPanel Question23Panel;
    private DbcRadioPanelButton Question23Yes;
    private DbcRadioPanelButton Question23No;
    private DbcRadioPanel Question24Panel;
    private DbcRadioPanelButton Question24Yes;
    private DbcRadioPanelButton Question24No;
    private AKUZNumBox Question24bAKUZNumBox;
    private DbcRadioPanel Question25Panel;
    private DbcRadioPanelButton Question25Yes;
    private DbcRadioPanelButton Question25No;
    private AKUZNumBox Question25bAKUZNumBox;
    private DbcRadioPanel Question26Panel;
    private DbcRadioPanelButton Question26Yes;
    private DbcRadioPanelButton Question26No;
    private AKUZNumBox Question26bAKUZNumBox;
    private DbcRadioPanel Question27Panel;
    private DbcRadioPanelButton Question27Yes;
    private DbcRadioPanelButton Question27No;
    private AKUZNumBox Question27bAKUZNumBox;
    private DbcRadioPanel Question28Panel;
    private DbcRadioPanelButton Question28Yes;
    private DbcRadioPanelButton Question28No;
    private DbcRadioPanel Question29Panel;
    private DbcRadioPanelButton Question29Yes;
    private DbcRadioPanelButton Question29No;
    private DbcRadioPanel Question30Panel;
    private DbcRadioPanelButton Question30Yes;
    private DbcRadioPanelButton Question30No;
    private DbcRadioPanel Question31Panel;
    private DbcRadioPanelButton Question31Yes;
    private DbcRadioPanelButton Question31No;
    private DbcRadioPanel Question32Panel;
    private DbcRadioPanelButton Question32Yes;
    private DbcRadioPanelButton Question32No;
    private DbcRadioPanel Question33Panel;
    private DbcRadioPanelButton Question33Yes;
    private DbcRadioPanelButton Question33No;
    private DbcRadioPanel Question34Panel;
    private DbcRadioPanelButton Question34Yes;
    private DbcRadioPanelButton Question34No;
    private DbcRadioPanel Question35Panel;
    private DbcRadioPanelButton Question35Yes;
    private DbcRadioPanelButton Question35No;
    private DbcRadioPanel Question36Panel;
    private DbcRadioPanelButton Question36Yes;
    private DbcRadioPanelButton Question36No;
    private DbcRadioPanel Question37Panel;
    private DbcRadioPanelButton Question37Yes;
    private DbcRadioPanelButton Question37No;
    private DbcRadioPanel Question38Panel;
    private DbcRadioPanelButton Question38Yes;
    private DbcRadioPanelButton Question38No;
    private DbcRadioPanel Question39Panel;
    private DbcRadioPanelButton Question39Yes;
    private DbcRadioPanelButton Question39No;
    private DbcRadioPanel Question40Panel;
    private DbcRadioPanelButton Question40Yes;
    private DbcRadioPanelButton Question40No;
    private DbcRadioPanel Question41Panel;
    private DbcRadioPanelButton Question41Yes;
    private DbcRadioPanelButton Question41No;
    private DbcRadioPanel Question42Panel;
    private DbcRadioPanelButton Question42Yes;
    private DbcRadioPanelButton Question42No;
    private DbcRadioPanel Question43Panel;
    private DbcRadioPanelButton Question43Yes;
    private DbcRadioPanelButton Question43No;
    private DbcRadioPanel Question44Panel;
    private DbcRadioPanelButton Question44Yes;
    private DbcRadioPanelButton Question44No;
    private DbcRadioPanel Question45Panel;
    private DbcRadioPanelButton Question45Yes;
    private DbcRadioPanelButton Question45No;
    private DbcRadioPanel Question46Panel;
    private DbcRadioPanelButton Question46Yes;
    private DbcRadioPanelButton Question46No;
    private DbcRadioPanel Question47Panel;
    private DbcRadioPanelButton Question47Yes;
    private DbcRadioPanelButton Question47No;
    private DbcRadioPanel Question48Panel;
    private DbcRadioPanelButton Question48Yes;
    private DbcRadioPanelButton Question48No;
    private DbcRadioPanel Question49Panel;
    private DbcRadioPanelButton Question49Yes;
    private DbcRadioPanelButton Question49No;
    private DbcRadioPanel Question50Panel;
    private DbcRadioPanelButton Question50Yes;
    private DbcRadioPanelButton Question50No;
    private DbcRadioPanel Question51Panel;
    private DbcRadioPanelButton Question51Yes;
    private DbcRadioPanelButton Question51No;
    private DbcRadioPanel Question52Panel;
    private DbcRadioPanelButton Question52Yes;
    private DbcRadioPanelButton Question52No;
    private DbcRadioPanel Question53Panel;
    private DbcRadioPanelButton Question53Yes;
    private DbcRadioPanelButton Question53No;
    private DbcRadioPanel Question54Panel;
    private DbcRadioPanelButton Question54Yes;
    private DbcRadioPanelButton Question54No;
    private DbcRadioPanel Question55Panel;
    private DbcRadioPanelButton Question55Yes;
    private DbcRadioPanelButton Question55No;
    /// <summary>
    /// Question 56 is the one trio whose No button is declared before its Yes button. Refer to
    /// these buttons by name rather than by their position in the list.
    /// </summary>
    private DbcRadioPanel Question56Panel;
    private DbcRadioPanelButton Question56No;
    private DbcRadioPanelButton Question56Yes;
    private DbcRadioPanel Question57Panel;
    private DbcRadioPanelButton Question57Yes;
    private DbcRadioPanelButton Question57No;
    private DbcRadioPanel Question58Panel;
    private DbcRadioPanelButton Question58Yes;
    private DbcRadioPanelButton Question58No;
    /// <summary>
    /// The question list ends with three numeric boxes, 59 to 61, none of which has a yes/no panel.
    /// </summary>
    private AKUZNumBox Question59AKUZNumBox;
    private AKUZNumBox Question60AKUZNumBox;
    private AKUZNumBox Question61AKUZNumBox;
    /// <summary>
    /// Every question has one label, 1 to 61, including the "b" variants. Two are out of sequence:
    /// Question12Label is declared after the group boxes, and Question54Label is declared among the
    /// numbered panels.
    /// </summary>
    private Label DateCreationLabel;
    private Label Question1Label;
    private Label Question2Label;
    private Label Question3Label;
    private Label Question4Label;
    private Label Question5Label;
    private Label Question6Label;
    private Label Question7Label;
    private Label Question8Label;
    private Label Question9Label;
    private Label Question10Label;
    private Label Question10bLabel;
    private Label Question11Label;
    private Label Question13Label;
    private Label Question14Label;
    private Label Question15Label;
    private Label Question16Label;
    private Label Question17Label;
    private Label Question18Label;
    private Label Question19Label;
    private Label Question20Label;
    private Label Question20bLabel;
    private Label Question21Label;
    private Label Question21bLabel;
    private Label Question22Label;
    private Label Question23Label;
    private Label Question24Label;
    private Label Question24bLabel;
    private Label Question25Label;
    private Label Question25bLabel;
    private Label Question26Label;
    private Label Question26bLabel;
    private Label Question27Label;
    private Label Question27bLabel;
    private Label Question28Label;
    private Label Question29Label;
    private Label Question30Label;
    private Label Question31Label;
    private Label Question32Label;
    private Label Question33Label;
    private Label Question34Label;
    private Label Question35Label;
    private Label Question36Label;
    private Label Question37Label;
    private Label Question38Label;
    private Label Question39Label;
    private Label Question40Label;
    private Label Question41Label;
    private Label Question42Label;
    private Label Question43Label;
    private Label Question44Label;
    private Label Question45Label;
    private Label Question46Label;
    private Label Question47Label;
    private Label Question48Label;
    private Label Question49Label;
    private Label Question50Label;
    private Label Question51Label;
    private Label Question52Label;
    private Label Question53Label;
    private Label Question55Label;
    private Label Question56Label;
    private Label Question57Label;
    private Label Question58Label;
    private Label Question59Label;
    private Label Question60Label;
    private Label Question61Label;
    /// <summary>
    /// With groupBox1 near the top of the list, these make seven GroupBox fields in all, numbered 1
    /// to 7.
    /// </summary>
    private GroupBox groupBox2;
    private GroupBox groupBox3;
    private GroupBox groupBox4;
    private GroupBox groupBox5;
    private GroupBox groupBox6;
    private GroupBox groupBox7;
    private Label Question12Label;
    /// <summary>
    /// Seventeen DbcRadioPanel fields, dbcRadioPanel1 to dbcRadioPanel17, carry no question number
    /// in their names. They are declared out of numeric order (5, 4, 3, 2, 1, 6, 7, 9, 8, 10, 13,
    /// 12, 11, 16, 15, 14, then 17), so their declaration order says nothing about their numbering.
    /// </summary>
    private DbcRadioPanel dbcRadioPanel5;
    private DbcRadioPanel dbcRadioPanel4;
    private DbcRadioPanel dbcRadioPanel3;
    private DbcRadioPanel dbcRadioPanel2;
    private DbcRadioPanel dbcRadioPanel1;
    private DbcRadioPanel dbcRadioPanel6;
    private DbcRadioPanel dbcRadioPanel7;
    private DbcRadioPanel dbcRadioPanel9;
    private DbcRadioPanel dbcRadioPanel8;
    private DbcRadioPanel dbcRadioPanel10;
    private DbcRadioPanel dbcRadioPanel13;
    private DbcRadioPanel dbcRadioPanel12;
    private DbcRadioPanel dbcRadioPanel11;
    private DbcRadioPanel dbcRadioPanel16;
    private DbcRadioPanel dbcRadioPanel15;
    private DbcRadioPanel dbcRadioPanel14;
    /// <summary>
    /// Declared out of order; this is the label for the Question54 trio declared above.
    /// </summary>
    private Label Question54Label;
    /// <summary>
    /// dbcRadioPanel17 opens a last group of generically named controls: four DbcRadioPanelButton
    /// fields, two AKUZNumBox fields and label1, none named after a question.
    /// </summary>
    private DbcRadioPanel dbcRadioPanel17;
    private DbcRadioPanelButton dbcRadioPanelButton3;
    private Label label1;
    private DbcRadioPanelButton dbcRadioPanelButton4;
    private AKUZNumBox akuzNumBox2;
    private DbcRadioPanelButton dbcRadioPanelButton2;
    private DbcRadioPanelButton dbcRadioPanelButton1;
    private AKUZNumBox akuzNumBox1;

    /// <summary>
    /// Typed view of the record the form edits. It is get-only and holds no field of its own, so
    /// every read reflects whatever object the base form holds at that moment, even after the base
    /// swaps it.
    /// </summary>
    private CLINICAL_EXAMINATION_REPRODUCTIVE_WOMAN ClinicalExaminationReproductiveWoman
    {
      // An explicit cast is used rather than "as". An object of any other type fails here with
      // InvalidCastException instead of yielding null, which makes a form bound to the wrong
      // entity fail at the first read.
      get { return (CLINICAL_EXAMINATION_REPRODUCTIVE_WOMAN)DataObjectAtPath; }
    }

    /// <summary>
    /// Public parameterless constructor whose only work is the call below. Control fields are null
    /// by default, so any code that touches them in a derived constructor or later must run after
    /// InitializeComponent returns.
    /// </summary>
    public ClinicalExaminationReproductiveWomanForm()
    {
      InitializeComponent();
    }
  }
}
