/*
 * Edits a DOCUMENT_PACKET_CREATION record by binding its template link, activity flag, two path
 * strings and condition lexem to controls. The form caches the name of the entity that the chosen
 * template converts from. It sets that cache in RefreshData and again whenever the template link
 * is edited. The two "Установить" buttons need the cached name to open a path picker rooted at
 * that entity, and they write the picked path back as text. IsValid adds a parse check of the
 * condition lexem after the base validation succeeds.
 */
using System;
using System.Windows.Forms;
using PriteTra;
using PriteTra.UI;
using PriteTra.Common.Fields;
using PriteTra.Expression;
using PriteTra.UI.Common;
using PriteTra.Processes.UI;

namespace AKUZ.Client
{
    public partial class DocumentPacketCreationForm : AKUZDataForm
    {
        /// <summary>
        /// Name of the template's source entity. The path buttons do nothing while it is null, and
        /// clearing the template link resets it to null.
        /// </summary>
        private string             entityName;


        public DocumentPacketCreationForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The bound object, cast to the entity this form edits. Every read and write below goes
        /// through it.
        /// </summary>
        private AKUZ.Entities.DOCUMENT_PACKET_CREATION DocumentPacketCreation
        {
            get { return (AKUZ.Entities.DOCUMENT_PACKET_CREATION)DataObjectAtPath; }
        }

        /// <summary>
        /// Each control is given its attribute or link path and then connected, so it loads and
        /// saves with the record.
        /// </summary>
        protected override void CustomInitControls()
        {
            EmdrTemplateVcLibLinkBox.SetDataPath(AKUZ.Entities.DOCUMENT_PACKET_CREATION.sipEmdrTemplate);
            this.Connect(EmdrTemplateVcLibLinkBox); 

            IsActiveDbcCheckBox.SetDataPath(AKUZ.Entities.DOCUMENT_PACKET_CREATION.siaIsActive);
            this.Connect(IsActiveDbcCheckBox);

            PathToDivisionDbcTextBox.SetDataPath(AKUZ.Entities.DOCUMENT_PACKET_CREATION.siaPathToDivision);
            this.Connect(PathToDivisionDbcTextBox);

            PathToPostDbcTextBox.SetDataPath(AKUZ.Entities.DOCUMENT_PACKET_CREATION.siaPathToPost);
            this.Connect(PathToPostDbcTextBox);

            ConditionDbcTextBox.SetDataPath(AKUZ.Entities.DOCUMENT_PACKET_CREATION.siaCondition);
            this.Connect(ConditionDbcTextBox);
        }

        /// <summary>
        /// Adds the chain template → ConvertionFromEntity → EntName to the base request, because
        /// RefreshData and the link's OnEdited handler both read that chain.
        /// </summary>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            PathsCollection requiredAttributes = base.GetRequiredAttributes(context);
            requiredAttributes.Add(new Path(
                AKUZ.Entities.DOCUMENT_PACKET_CREATION.sipEmdrTemplate,
                AKUZ.Entities.EMDR_TEMPLATE.sipConvertionFromEntity,
                VCLib.Entities.ENTITIES.siaEntName));
            return requiredAttributes;
        }

        /// <summary>
        /// Caches the source entity name before the base refresh when a template is set.
        /// </summary>
        public override void RefreshData()
        {
            if (DocumentPacketCreation.EmdrTemplate != null)
            {
                this.entityName = DocumentPacketCreation.EmdrTemplate.ConvertionFromEntity.EntName.Value;
            }

            base.RefreshData();
        }

        /// <summary>
        /// Runs base validation first. The lexem is parsed only when that passes and Condition is
        /// not null, so an empty condition is accepted. A parse exception is shown in a message box
        /// and makes the form invalid.
        /// </summary>
        public override bool IsValid()
        {
            bool result = base.IsValid();

            if (result)
            {
                if (result && (!DocumentPacketCreation.Condition.IsNull))
                {
                    try
                    {
                        this.ValidateLexem(DocumentPacketCreation.Condition.Value);
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show("Ошибка в лексеме валидации объекта: " + ex.Message, "Ошибка", MessageBoxButtons.OK,
                                        MessageBoxIcon.Error);
                        result = false;
                    }
                }
            }
            
            return result;
        }

        /// <summary>
        /// The bare throw rethrows the parse exception with its stack intact, and IsValid catches
        /// it.
        /// </summary>
        private void ValidateLexem(string strLexem)
        {
            try
            {
                LexemProcessor.Parse(strLexem);
            }
            catch { throw; }
        }


        /// <summary>
        /// Opens a path picker rooted at the template's source entity. The picker shows attributes,
        /// links and expandable parents, but no calculated fields, primary keys or children. The
        /// chosen path is stored as a string in PathToPost.
        /// </summary>
        private void SetPathToPostButton_Click(object sender, EventArgs e)
        {
            if (this.entityName != null)
            {
                using (VCLib.Client.CustomControls.SelectPathForm f = new VCLib.Client.CustomControls.SelectPathForm())
                {
                    f.SchemaComponent = PriteTra.UI.Common.UIHelper.GetSchemaComponent(this);
                    
                    f.ShowAttributes = true;
                    f.ShowLink = true;
                    f.ShowParent = true;
                    f.NotExpandableParents = false;
                    f.ShowCalculated = false;
                    f.ShowPrimaryKey = false;
                    f.ShowChildren = false;

                    f.Initialise(this.entityName);

                    // Any result that is not a Path, including null, leaves the stored value
                    // unchanged.
                    Path resultPath = OpenFormProcess.Run(f, true) as Path;
                    if (resultPath != null)
                    {
                        this.DocumentPacketCreation.PathToPost.Value = resultPath.ToString();
                        // The value was set on the entity rather than through the control, so the
                        // box is refreshed to show it.
                        this.PathToPostDbcTextBox.RefreshData();
                    }
                }
            }
        }

        /// <summary>
        /// Works like the post-path button, but writes the chosen path into PathToDivision.
        /// </summary>
        private void SetPathToDivisionButton_Click(object sender, EventArgs e)
        {
            if (this.entityName != null)
            {
                using (VCLib.Client.CustomControls.SelectPathForm f = new VCLib.Client.CustomControls.SelectPathForm())
                {
                    f.SchemaComponent = PriteTra.UI.Common.UIHelper.GetSchemaComponent(this);

                    f.ShowAttributes = true;
                    f.ShowLink = true;
                    f.ShowParent = true;
                    f.NotExpandableParents = false;
                    f.ShowCalculated = false;
                    f.ShowPrimaryKey = false;
                    f.ShowChildren = false;

                    f.Initialise(this.entityName);

                    Path resultPath = OpenFormProcess.Run(f, true) as Path;
                    if (resultPath != null)
                    {
                        this.DocumentPacketCreation.PathToDivision.Value = resultPath.ToString();
                        this.PathToDivisionDbcTextBox.RefreshData();
                    }
                }
            }
        }

        /// <summary>
        /// Keeps the cached entity name in step with the link. Choosing a template loads its source
        /// entity name, and clearing the link sets it to null, which disables both path buttons.
        /// </summary>
        private void EmdrTemplateVcLibLinkBox_OnEdited(object sender, EventArgs e)
        {
            if (DocumentPacketCreation.EmdrTemplate != null)
            {
                this.entityName = DocumentPacketCreation.EmdrTemplate.ConvertionFromEntity.EntName.Value;
            }
            else
            {
                this.entityName = null;
            }
        }
    }
}
