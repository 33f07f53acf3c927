/*
 * Edits a CDA_POOL record with two optional sections, document info and linked documents, each
 * added or removed through its own Add and Delete glass button. Add works on a clone: the section
 * is created on the clone if absent, opened in a nested form, and merged back into the live record
 * only when that form returns the section. Delete asks for confirmation and clears the section
 * attribute on the live record. After a completed add or delete, the base edition handler receives
 * an OnEditedEventArgs in place of the original arguments.
 */
using System;
using System.Windows.Forms;

using AKUZ.Entities;
using PriteTra.Common;
using PriteTra.UI;
using PriteTra.UI.Common;
using PriteTra.Expression;
using PriteTra.Client;

using PriteTra.Processes.UI;

namespace AKUZ.Client
{
    public partial class CdaPoolForm : CDAGreenBaseForm
    {
        #region Свойства

        private CDA_POOL CdaPool { get { return (CDA_POOL)DataObjectAtPath; } }

        #endregion

        public CdaPoolForm()
            : base()
        {
            InitializeComponent();
    
        }

        #region Базовые методы

        protected override void CustomInitControls()
        {
            // Links each section's Add button to its Delete button before the base initialization
            // runs.
            SetConnectedControls( button1Add, button1Delete );
            SetConnectedControls( button2Add, button2Delete );
            
            base.CustomInitControls();
        }

        public override void RefreshData()
        {
            // A failure in the base refresh does not propagate; its message and stack trace are
            // written to the form's browser view instead.
            try
            {
                base.RefreshData();
            }
            catch (Exception exc)
            {
                SetTextToWebBrowser(string.Format("Критическая ошибка! Обратитесь в техподдержку. ({0}) Stack trace: {1}", exc.Message, exc.StackTrace));
            }
        
        }
        protected override void ValidationBeforeCreation()
        {
            base.ValidationBeforeCreation();

            // This override checks only the document-info section; linked documents are not
            // validated here.
            SectionValidation(
                CdaPool.CdaSectionDocinfoPool,
                "Для формирования документа необходимо заполнить секцию \"Сведения о документе\"",
                "Для формирования документа необходимо заполнить незаполенные поля в секции \"Сведения о документе\"",
                null);
        }

        public override PathsCollection GetRequiredAttributes( RequiredAttributeContext context )
        {
            var result = new PathsCollection();
            // Both section paths are required, followed by whatever the base form requires.
            result.Add( CDA_POOL.silCdaSectionDocinfoPool );
            result.Add( CDA_POOL.silCdaSectionLinkdocs );
            result.Add( base.GetRequiredAttributes( context ) );

            return result;
        }

        protected override void OnObjectEdition( object sender, EventArgs e )
        {
            BaseObject editedObject = null;

            var glassButton = sender as GlassButton;
            if ( glassButton != null )
            {
                // Index 6 is the character right after "button", so "button1Add" and
                // "button1Delete" give "1", and "button2…" gives "2".
                var entityNumber = glassButton.Name.Substring(6, 1);
                // Edits go to a clone, so when no section comes back from the nested form, the
                // live record stays unchanged.
                var clonedCdaPool = (CdaPool.Clone() as CDA_POOL);

                // "button1Add" has 10 characters and "button1Delete" has 13, so the length
                // separates the two kinds of button; renaming a button breaks this test.
                if (glassButton.Name.Length == 10) //addButton
                {
                    switch (entityNumber)
                    {
                        case "1":
                            // A missing section is created on the clone only, in the clone's
                            // Apartment, so the nested form has an object to edit.
                            if (clonedCdaPool.CdaSectionDocinfoPool == null)
                            {
                                clonedCdaPool.CdaSectionDocinfoPool = CDA_SECTION_DOCINFO_POOL.GetInstance(true, clonedCdaPool.Apartment);
                            }

                            editedObject = OpenFormProcess.Run(clonedCdaPool.CdaSectionDocinfoPool, true, null, this, null) as CDA_SECTION_DOCINFO_POOL;
                            break;
                        case "2":
                            if (clonedCdaPool.CdaSectionLinkdocs == null)
                            {
                                clonedCdaPool.CdaSectionLinkdocs = CDA_SECTION_LINKDOCS.GetInstance(true, clonedCdaPool.Apartment);
                            }

                            editedObject = OpenFormProcess.Run(clonedCdaPool.CdaSectionLinkdocs, true, null, this, null) as CDA_SECTION_LINKDOCS;
                            break;
                        default:
                            break;

                    }

                    // A non-null result means the nested form returned the section, and the whole
                    // clone then overwrites the live record.
                    if ( editedObject != null )
                    {
                        CdaPool.MergeFrom( clonedCdaPool, MergeOverwriteMode.Overwrite, null );
                        OnSectionEditionButtonChange(TypeOfAction.Addition, glassButton);
                    }
                }
                else                               //delButton
                {
                    string entityName = string.Empty;
                    Step stepName = null;
                    switch (entityNumber)
                    {
                        case "1": 
                            entityName = "Сведения о документе";
                            editedObject = clonedCdaPool.CdaSectionDocinfoPool;
                            stepName = CDA_POOL.silCdaSectionDocinfoPool;
                            break;
                        case "2": 
                            entityName = "Связанные документы";
                            editedObject = clonedCdaPool.CdaSectionLinkdocs;
                            stepName = CDA_POOL.silCdaSectionLinkdocs;
                            break;
                    }

                
                    // Deletion needs an existing section and an OK in the dialog; on Cancel,
                    // editedObject is reset so no edit arguments are built below.
                    if ( editedObject != null && MessageBox.Show( "Удалить " + entityName + "?", "Пользовательские действия",
                                                                  MessageBoxButtons.OKCancel ) == DialogResult.OK )
                    {
                        // The attribute is cleared on the live record rather than the clone, so no
                        // merge is needed.
                        CdaPool.SetAttribute(stepName, null);
                        OnSectionEditionButtonChange(TypeOfAction.Deletion, glassButton);

                    }
                    else
                        editedObject = null;
                }
            }

            else if ( sender is VCLibLinkBox ) // Сигнал о редактировании такого контрола всегда передается с пустым e
                e = new OnEditedEventArgs();

            if ( editedObject != null )
                e = new OnEditedEventArgs();
        
            base.OnObjectEdition( sender, e );
        }
        #endregion

    }
}
