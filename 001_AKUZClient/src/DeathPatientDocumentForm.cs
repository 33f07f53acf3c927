/*
 * Edits one identity document on a death certificate: its type, series, number, issue date,
 * issuing organization and subdivision code. CustomInitControls binds the same six controls either
 * to the deceased's document fields (DEATH_CERTIFICATE) or to the mother's fields
 * (PERINATAL_DEATH_CERTIFICATE), and the later methods branch on that same type test. RefreshData
 * and the type combo's edit handler share one rule: when the chosen type equals "DocType" entry
 * 99, the other five fields turn read-only and the type is drawn in red. Leaving the series box
 * rewrites the series text, and IsValid runs a client-side validation process whose findings the
 * user can accept or cancel.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

using PriteTra.Common;
using PriteTra.Common.Reflection;
using PriteTra.Entities;
using PriteTra.Processes.UI;
using PriteTra.UI;
using PriteTra.UI.Common;
using VCLib.Client;

using DbcTextBox = PriteTra.UI.DbcTextBox;
using VCLibDateBox = PriteTra.UI.VCLibDateBox;
using VCLib.Common;
using VCLib.Processes;
using AKUZ.Entities;
using PriteTra.Client;

namespace AKUZ.Client
{
    public partial class DeathPatientDocumentForm : AKUZDataForm
    {
        public DeathPatientDocumentForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// A data object of another type makes this cast throw, while a null stays null.
        /// </summary>
        private MEDICAL_DEATH_CERTIFICATE Death
        {
            get { return ( MEDICAL_DEATH_CERTIFICATE )DataObjectAtPath; }
        }

        /// <summary>
        /// Each control gets a data path and is then connected. The paths differ between the two
        /// branches but the controls are the same. The early returns let only the first matching
        /// branch bind, and an object of neither type leaves every control unbound.
        /// </summary>
        protected override void CustomInitControls()
        {
            if( Death is DEATH_CERTIFICATE )
            {
                DocTypeComboBox.SetDataPath( MEDICAL_DEATH_CERTIFICATE.sipDocType );

                Connect( DocTypeComboBox );

                DocSerialTextBox.SetDataPath( MEDICAL_DEATH_CERTIFICATE.siaDocSeries );

                Connect( DocSerialTextBox );

                DocNumberTextBox.SetDataPath( MEDICAL_DEATH_CERTIFICATE.siaDocNumber );

                Connect( DocNumberTextBox );

                DocIssueDateDateBox.SetDataPath( MEDICAL_DEATH_CERTIFICATE.siaDocIssueDate );

                Connect( DocIssueDateDateBox );

                DocIssueOrgTextBox.SetDataPath( MEDICAL_DEATH_CERTIFICATE.siaDocIssueOrg );

                Connect( DocIssueOrgTextBox );

                PodrNumberTextBox.SetDataPath( MEDICAL_DEATH_CERTIFICATE.siaDocIssueOrgNumber );

                Connect( PodrNumberTextBox );

                return;
            }

            if( Death is PERINATAL_DEATH_CERTIFICATE )
            {
                // Same controls as above, now pointed at the mother's document fields.
                DocTypeComboBox.SetDataPath( MEDICAL_DEATH_CERTIFICATE.sipMomsDocType );

                Connect( DocTypeComboBox );

                DocSerialTextBox.SetDataPath( MEDICAL_DEATH_CERTIFICATE.siaMomsDocSeries );

                Connect( DocSerialTextBox );

                DocNumberTextBox.SetDataPath( MEDICAL_DEATH_CERTIFICATE.siaMomsDocNumber );

                Connect( DocNumberTextBox );

                DocIssueDateDateBox.SetDataPath( MEDICAL_DEATH_CERTIFICATE.siaMomsDocIssueDate );

                Connect( DocIssueDateDateBox );

                DocIssueOrgTextBox.SetDataPath( MEDICAL_DEATH_CERTIFICATE.siaMomsDocIssueOrg );

                Connect( DocIssueOrgTextBox );

                PodrNumberTextBox.SetDataPath( MEDICAL_DEATH_CERTIFICATE.siaMomsDocIssueOrgNumber );

                Connect( PodrNumberTextBox );

                return;
            }
        }

        public override void RefreshData()
        {
            EnumHolder enumHolder = UIHelper.GetComponent<EnumHolder>( this,
                                                                       BaseEnumHolder.Key );

            // True when the current type is "DocType" entry 99. Any object that is not a
            // DEATH_CERTIFICATE is read through MomsDocType, not only a perinatal one.
            bool result = Death is DEATH_CERTIFICATE
                ? BaseObject.Equals( Death.DocType,
                          enumHolder[ "DocType", 99 ] )
                : BaseObject.Equals( Death.MomsDocType,
                          enumHolder[ "DocType", 99 ] );

            // The flags are written on every refresh, false included, so picking another type
            // unlocks the fields again.
            DocSerialTextBox.ForceReadOnly = result;
            DocNumberTextBox.ForceReadOnly = result;
            DocIssueOrgTextBox.ForceReadOnly = result;
            DocIssueDateDateBox.ForceReadOnly = result;
            PodrNumberTextBox.ForceReadOnly = result;

            SetDocTypeColor( result );

            base.RefreshData();
        }

        /// <summary>
        /// Repeats the RefreshData rule as soon as the user picks a type, then refreshes only the
        /// five dependent controls rather than the whole form. Exceptions go to
        /// ExceptionHandler.Catch instead of leaving the event handler.
        /// </summary>
        private void DocTypeComboBox_OnEdited( object sender, EventArgs e )
        {
            try
            {
                EnumHolder enumHolder = UIHelper.GetComponent<EnumHolder>( this,
                                                                       BaseEnumHolder.Key );

                bool result = Death is DEATH_CERTIFICATE
                    ? BaseObject.Equals( Death.DocType,
                              enumHolder[ "DocType", 99 ] )
                    : BaseObject.Equals( Death.MomsDocType,
                              enumHolder[ "DocType", 99 ] );

                DocSerialTextBox.ForceReadOnly = result;
                DocNumberTextBox.ForceReadOnly = result;
                DocIssueOrgTextBox.ForceReadOnly = result;
                DocIssueDateDateBox.ForceReadOnly = result;
                PodrNumberTextBox.ForceReadOnly = result;

                SetDocTypeColor( result );

                // Refreshing each control shows its new read-only state without waiting for a full
                // form refresh.
                DocSerialTextBox.RefreshData();
                DocNumberTextBox.RefreshData();
                DocIssueOrgTextBox.RefreshData();
                DocIssueDateDateBox.RefreshData();
                PodrNumberTextBox.RefreshData();
            }
            catch (Exception ex)
            {
                ExceptionHandler.Catch( ex );
            }
        }

        private void SetDocTypeColor( bool b )
        {
            if( b )
                DocTypeComboBox.ForeColor = Color.Red;
            else
                DocTypeComboBox.ForeColor = Color.Black;
        }

        // Перевод № свидетельства в римское цифровое значение
        private void DocSerialTextBox_Leave( object sender, EventArgs e )
        {
            // Three passes run in order on the series: a Roman-number conversion for types 3 and
            // 10, upper-casing for any type, and a space insert for type 2. The later passes see
            // the text left by the earlier ones.
            EnumHolder enumHolder = UIHelper.GetComponent<EnumHolder>( this,
                                                                       BaseEnumHolder.Key );

            // A null Death fails this test, so the null checks inside never see null.
            if( Death is DEATH_CERTIFICATE )
            {
                // Серия свидетельства о смерти по форме № 106 - конвертирование в римское число
                if( Death != null && !Death.DocSeries.IsEmpty )
                {
                    if( BaseObject.Equals( Death.DocType,
                            enumHolder[ "DocType", 3 ] )
                            || BaseObject.Equals( Death.DocType,
                            enumHolder[ "DocType", 10 ] ) )
                    {
                        // Example: "4-ab" splits into "4" and "ab". The 4 becomes whatever
                        // Utils.ConvertToRoman returns for it, and "-AB" is appended. A series
                        // already in Roman form fails TryParse, so leaving the box again does not
                        // change it.
                        string[] series = Death.DocSeries.Value.Split( '-' );

                        string number = series[ 0 ].Trim();

                        int result;
                        // Skips conversion when the first part is empty, non-numeric, zero or
                        // negative. The series then reaches the next pass unchanged.
                        if( number.Length > 0 && int.TryParse( number, out result ) && result > 0 )
                        {
                            string newSerie = Utils.ConvertToRoman( result );
                            for( int i = 1; i < series.Length; i++ )
                            {
                                newSerie += "-";
                                newSerie += series[ i ].Trim().ToUpper();
                            }

                            Death.DocSeries.Value = newSerie;
                            DocSerialTextBox.RefreshData();
                        }
                    }
                }

                // Runs whether or not conversion happened, so type 3 and 10 series pass through
                // here too.
                if( Death != null && !Death.DocSeries.IsEmpty )
                {
                    string newSerie = Death.DocSeries.Value.ToUpper();

                    Death.DocSeries.Value = newSerie;
                    DocSerialTextBox.RefreshData();
                }

                // Вставка между буквенным символом и цифрой 4 знакоместа разделителя
                if( Death != null && Death.DocSeries.Length == 4 && !Death.DocSeries.IsEmpty && BaseObject.Equals( Death.DocType,
                        enumHolder[ "DocType", 2 ] ) )
                {
                    // Example: "AB12" becomes "AB 12". The length is checked after upper-casing,
                    // and after the insert it is 5, so a second leave adds no further space.
                    Death.DocSeries.Value = Death.DocSeries.Value.Insert( 2, " " );
                    DocSerialTextBox.RefreshData();
                }
            } // КОНЕЦ ОБРАБОТКИ СВИДЕТЕЛЬСТВА О СМЕРТИ

            else if( Death is PERINATAL_DEATH_CERTIFICATE )
            {
                // Серия свидетельства о перинатальной смерти по форме № 31 - конвертирование в римское число
                if( Death != null && !Death.MomsDocSeries.IsEmpty )
                {
                    if( BaseObject.Equals( Death.MomsDocType,
                            enumHolder[ "DocType", 3 ] )
                            || BaseObject.Equals( Death.MomsDocType,
                            enumHolder[ "DocType", 10 ] ) )
                    {
                        // Same steps as the deceased's branch, applied to MomsDocSeries, with the
                        // same type entries 3 and 10.
                        string[] series = Death.MomsDocSeries.Value.Split( '-' );

                        string number = series[ 0 ].Trim();

                        int result;
                        if( number.Length > 0 && int.TryParse( number, out result ) && result > 0 )
                        {
                            string newSerie = Utils.ConvertToRoman( result );

                            for( int i = 1; i < series.Length; i++ )
                            {
                                newSerie += "-";
                                newSerie += series[ i ].Trim().ToUpper();
                            }

                            Death.MomsDocSeries.Value = newSerie;
                            DocSerialTextBox.RefreshData();

                        }
                    }
                }

                // Same upper-casing pass for the mother's series.
                if( Death != null && !Death.MomsDocSeries.IsEmpty )
                {
                    string newSerie = Death.MomsDocSeries.Value.ToUpper();

                    Death.MomsDocSeries.Value = newSerie;
                    DocSerialTextBox.RefreshData();
                }

                // Вставка между буквенным символом и цифрой 4 знакоместа разделителя
                if( Death != null && Death.MomsDocSeries.Length == 4 && !Death.MomsDocSeries.IsEmpty && BaseObject.Equals( Death.MomsDocType,
                        enumHolder[ "DocType", 2 ] ) )
                {
                    // Same type 2 rule: a four-character series gets a space after its second
                    // character.
                    Death.MomsDocSeries.Value = Death.MomsDocSeries.Value.Insert( 2, " " );
                    DocSerialTextBox.RefreshData();
                }
            } // КОНЕЦ ОБРАБОТКИ СВИДЕТЕЛЬСТВА О ПЕРИНАТАЛЬНОЙ СМЕРТИ
        }

        /// <summary>
        /// Проверить на валидность
        /// </summary>
        public override bool IsValid()
        {
            // Stays true unless the user cancels the results dialog. An empty or null result list
            // counts as valid.
            bool result = true;

            // Passed as null into Create; the list that is used is read back from the process
            // output below.
            List<ValidationConditionResult> results = null;

            Process process = ValidateObjectProcess.Create( Death,
                                                                Context,
                                                                results,
                                                                true,
                                                                false );

            // Validation runs on the client only for this check.
            process.SetParameterValue( "ValidateAllOnServer", false );

            var objects = process.Run();

            // A missing list or a value of another type leaves results null, and the form then
            // reports valid.
            results = objects["RETURNED_USER_VALIDATION_RESULT"] as List<ValidationConditionResult>;

            //Выводим результат  исполнения
            if (results != null && results.Count > 0)
            {      
                // Shown only when at least one finding exists. Cancel in form.Data makes the check
                // fail, and any other answer keeps it true. The using block disposes the form
                // afterwards.
                using (ValidationResultForm form = new ValidationResultForm(results))
                {
                    OpenFormProcess.Run(form, true);
                    if ((DialogResult)form.Data == DialogResult.Cancel)
                    {
                        result = false;
                    }
                }
            }

            return result;
    }
    }
}
