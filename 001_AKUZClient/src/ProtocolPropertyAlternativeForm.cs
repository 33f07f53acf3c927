/*
 * Edits the display form settings of a protocol. CustomInitControls binds the controls to the
 * edited object, mostly through its linked base record. RefreshData then sets the two link labels
 * according to whether the stored Designer value is empty, and IsValid refuses a record that has
 * no design. The create/open link runs a form designer seeded with the stored XML, and the clear
 * link nulls the value; both then mark the form dirty and refresh it.
 */
using System.Windows.Forms;
using PriteTra.Common.ComponentModel;
using PriteTra.Common.ComponentModel.ErrorRuleComponents;
using PriteTra.Common.Fields;
using PriteTra.Conversion;
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.UI.Common;
using PriteTra.UI.Grid.BandExt;
using PriteTra.UI.Interface;
using PriteTra.Common;
using PriteTra.Processes.UI;
using VCLib.Client;
using VCLib.Entities;

namespace AKUZ.Client
{
    public partial class ProtocolPropertyAlternativeForm : AKUZDataForm
    {
        #region == Поля для работы с объектами ==

        /// <summary>
        /// Reads the object at the form's data path and casts it, so the getter throws if a
        /// different type is bound; the setter assigns DataObject instead.
        /// </summary>
        private AKUZ.Entities.PROPERTY_PROTOCOL_FORMS ProtocolPropertyForms
        {
            get
            {
                return (AKUZ.Entities.PROPERTY_PROTOCOL_FORMS)this.DataObjectAtPath;
            }
            set
            {
                this.DataObject = value;
            }
        }
        #endregion

        public ProtocolPropertyAlternativeForm()
        {
            this.InitializeComponent();
        }

        protected override void CustomInitControls()
        {
            // These two-segment paths read through the linked PropertyProtocolBase record, so four
            // controls show base-record fields; only OpenContextTextBox binds directly to the
            // edited object.
            this.LpuMainLinkBox.SetDataPath(new Path(
                                               AKUZ.Entities.PROPERTY_PROTOCOL_FORMS.sipPropertyProtocolBase, AKUZ.Entities.PROPERTY_PROTOCOL_BASE.sipLpuMain));
            Connect(this.LpuMainLinkBox);

            this.ProtocolNameTextBox.SetDataPath(new Path(
                  AKUZ.Entities.PROPERTY_PROTOCOL_FORMS.sipPropertyProtocolBase, AKUZ.Entities.PROPERTY_PROTOCOL_BASE.siaProtocolName));
            Connect(this.ProtocolNameTextBox);

            this.OpenContextTextBox.SetDataPath(new Path(
                 AKUZ.Entities.PROPERTY_PROTOCOL_FORMS.siaOpenContext));
            Connect(this.OpenContextTextBox);

            this.EndDateBox.SetDataPath(new Path(
                AKUZ.Entities.PROPERTY_PROTOCOL_FORMS.sipPropertyProtocolBase, AKUZ.Entities.PROPERTY_PROTOCOL_BASE.siaEndDate));
            Connect(this.EndDateBox);

            this.EntityLinkBox.SetDataPath(new Path(
                AKUZ.Entities.PROPERTY_PROTOCOL_FORMS.sipPropertyProtocolBase, AKUZ.Entities.PROPERTY_PROTOCOL_BASE.sipEntities));
            Connect(this.EntityLinkBox);

         }

        public override void RefreshData()
        {
            // The base refresh runs first so the link labels below reflect the current Designer
            // value.
            base.RefreshData();
            this.RefreshNoDbcControls();
        }

        public override bool IsValid()
        {
            bool result = base.IsValid();

            // The design check runs only when base validation passed, so the design message
            // appears only for an otherwise valid record.
            if (result && this.ProtocolPropertyForms.Designer.IsEmpty)
            {
                MessageBox.Show("Отсутствует дизайн формы", "Ошибка");
                return false;
            }
            return result;
        }
        private void RefreshNoDbcControls()
        {
            // The create/open link stays enabled in both branches and only its text changes;
            // clearing is enabled only when a design exists.
            if (this.ProtocolPropertyForms.Designer.IsEmpty)
            {
                this.DisainRemovelinkLabel.Enabled = false;
                this.DizainLabel.Enabled = true;
                this.DizainLabel.Text = "Создать";
            }
            else
            {
                this.DisainRemovelinkLabel.Enabled = true;
                this.DizainLabel.Enabled = true;
                this.DizainLabel.Text = "Открыть";
            }
        }

        private void DisainRemovelinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (MessageBox.Show("Удалить дизайн отображаемой формы?", "Удаление контента", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
            {
                return;
            }

            this.ProtocolPropertyForms.Designer.IsNull = true;
            this.SetDirty();
            // The refresh re-reads Designer after it is nulled, which updates both link labels.
            this.RefreshData();
        }

        private void DizainLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            string dasignerXmlString = string.Empty;
            // The designer needs the protocol object as its context, so without it nothing opens.
            if (this.ProtocolPropertyForms.PropertyProtocolBase.Entities == null)
            {
                MessageBox.Show("Не указан объект протокола");
                return;
            }
            // An empty string starts a new design; otherwise the stored XML is opened for editing.
            if (!this.ProtocolPropertyForms.Designer.IsEmpty)
            {
                dasignerXmlString = this.ProtocolPropertyForms.Designer.Value;
            }

            WinFormDesigner designer = new WinFormDesigner(this.ProtocolPropertyForms.PropertyProtocolBase.Entities, dasignerXmlString);
            designer.SchemaComponent = UIHelper.GetSchemaComponent(this);

            // The designer result is stored only when the process returns an ENTITIES instance;
            // any other result, null included, discards the changes.
            if (OpenFormProcess.Run(designer, true, null, this, null) is ENTITIES)
            {
                this.ProtocolPropertyForms.Designer.Value = designer.DesignerInXml;
                this.SetDirty();
                this.RefreshData();
            }
        }
    }
}
