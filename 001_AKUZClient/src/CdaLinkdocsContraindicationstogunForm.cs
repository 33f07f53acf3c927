/*
 * Binds the nine input controls of the linked-document form to attributes of
 * CDA_LINKDOCS_CONTRAINDICATIONSTOGUN: the document kind, the remark, the series, the number, the
 * issue date, and an identifier with its extension for Mis and again for Remd. CustomInitControls
 * pairs each control with exactly one attribute through SetDataPath followed by Connect. Beyond
 * that binding, the form has no event handlers or logic of its own.
 */
using System.Windows.Forms;

using PriteTra.Common;
using PriteTra.UI;
using PriteTra.Common.UI;
using PriteTra.Expression;
using PriteTra.Processes.UI;
using hibernatemapping.AKUZ;
using AKUZ.Entities;

namespace AKUZ.Client {
    /// <summary>
    /// Форма представления объекта "Сведения о линке на электронный документ"
    /// </summary>
    /// <remarks>Объект "CDA_LINKDOCS_CONTRAINDICATIONSTOGUN"</remarks>
    public partial class CdaLinkdocsContraindicationstogunForm : AKUZDataForm {

        #region Свойства

        private CDA_LINKDOCS_CONTRAINDICATIONSTOGUN CdaLinkdocsContraindicationstogun {
            // Casts the bound object, so binding the form to another type throws
            // InvalidCastException when this is read.
            get { return (CDA_LINKDOCS_CONTRAINDICATIONSTOGUN)this.DataObjectAtPath; }
        }
        #endregion

        /// <summary>
        /// Конструктор класса
        /// </summary>
        public CdaLinkdocsContraindicationstogunForm() {
            InitializeComponent();
        }

        /// <summary>
        /// Описание связей контролов формы с атрибутами представляемого объекта
        /// </summary>
        protected override void CustomInitControls() {
            // Атрибут EhrRusSlm365VCLibLinkBox
            this.EhrRusSlm365VCLibLinkBox.SetDataPath(CDA_LINKDOCS_CONTRAINDICATIONSTOGUN.sipEhrRusSlm365);
            // Every control follows the same two steps, data path first and then Connect, and a
            // new field should be added the same way.
            this.Connect(this.EhrRusSlm365VCLibLinkBox);
            // Атрибут RemarkDbcTextBox
            this.RemarkDbcTextBox.SetDataPath(CDA_LINKDOCS_CONTRAINDICATIONSTOGUN.siaRemark);
            this.Connect(this.RemarkDbcTextBox);
            // Атрибут IssueDateVCLibDateBox
            this.IssueDateVCLibDateBox.SetDataPath(CDA_LINKDOCS_CONTRAINDICATIONSTOGUN.siaIssueDate);
            this.Connect(this.IssueDateVCLibDateBox);
            // Атрибут DocNumberDbcTextBox
            this.DocNumberDbcTextBox.SetDataPath(CDA_LINKDOCS_CONTRAINDICATIONSTOGUN.siaDocNumber);
            this.Connect(this.DocNumberDbcTextBox);
            // Атрибут DocSeriadbcTextBox
            this.DocSeriadbcTextBox.SetDataPath(CDA_LINKDOCS_CONTRAINDICATIONSTOGUN.siaDocSeria);
            this.Connect(this.DocSeriadbcTextBox);
            // Атрибут DocIdentifierInMisLinkDbcTextBox
            this.DocIdentifierInMisLinkDbcTextBox.SetDataPath(CDA_LINKDOCS_CONTRAINDICATIONSTOGUN.siaDocIdentifierInMisLink);
            // The Mis identifier and its extension are bound to two separate attributes, so each
            // box edits only its own value; the Remd pair below works the same way.
            this.Connect(this.DocIdentifierInMisLinkDbcTextBox);
            // Атрибут DocIdentifierInMisLinkExtensiondbcTextBox
            this.DocIdentifierInMisLinkExtensiondbcTextBox.SetDataPath(CDA_LINKDOCS_CONTRAINDICATIONSTOGUN.siaDocIdentifierInMisLinkExtension);
            this.Connect(this.DocIdentifierInMisLinkExtensiondbcTextBox);
            // Атрибут DocIdentifierInRemdLinkdbcTextBox
            this.DocIdentifierInRemdLinkdbcTextBox.SetDataPath(CDA_LINKDOCS_CONTRAINDICATIONSTOGUN.siaDocIdentifierInRemdLink);
            this.Connect(this.DocIdentifierInRemdLinkdbcTextBox);
            // Атрибут DocIdentifierInRemdLinkExtensiondbcTextBox
            this.DocIdentifierInRemdLinkExtensiondbcTextBox.SetDataPath(CDA_LINKDOCS_CONTRAINDICATIONSTOGUN.siaDocIdentifierInRemdLinkExtension);
            this.Connect(this.DocIdentifierInRemdLinkExtensiondbcTextBox);
        }

    }
}
