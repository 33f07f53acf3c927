/*
 * Binds the controls of a form to attributes of a FRMR_person_document and keeps siadocumentId in
 * step with the linked document record. CustomInitControls gives each control its data path and
 * connects it. When documentvcLibLinkBox is edited, vcLibLinkBox_OnEdited looks up the control's
 * name in the static dictionary and copies the linked object's siaIdEHR into siadocumentId.
 */
using System;
using System.Windows.Forms;

using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.UI.Common;

namespace AKUZ.Client {
  /// <summary>
  /// Представляет форму редактирования документа медицинского работника.
  /// </summary>
  public partial class FrmrpersondocumentForm : AKUZDataForm {

    #region Основные поля и методы класса

    private AKUZ.Entities.FRMR_person_document Frmrpersondocument { get { return (AKUZ.Entities.FRMR_person_document)this.DataObjectAtPath; } }

    #endregion
    #region Конструкторы
    public FrmrpersondocumentForm() {
      InitializeComponent();
    }

    #endregion

    #region Дополнительные методы

    /// <summary>
    /// Связывание контролов формы с атрибутами
    /// </summary>
    protected override void CustomInitControls() {
      serialDbcTextBox.SetDataPath(AKUZ.Entities.FRMR_person_document.siaserial);
      Connect(serialDbcTextBox);
      numberDbcTextBox.SetDataPath(AKUZ.Entities.FRMR_person_document.sianumber);
      Connect(numberDbcTextBox);
      passDateVCLibDateBox.SetDataPath(AKUZ.Entities.FRMR_person_document.siapassDate);
      Connect(passDateVCLibDateBox);
      passOrgDbcTextBox.SetDataPath(AKUZ.Entities.FRMR_person_document.siapassOrg);
      Connect(passOrgDbcTextBox);
      documentIdAKUZNumBox.SetDataPath(AKUZ.Entities.FRMR_person_document.siadocumentId);
      Connect(documentIdAKUZNumBox);
      this.documentvcLibLinkBox.SetDataPath( AKUZ.Entities.FRMR_person_document.sipdocument );
      this.Connect( documentvcLibLinkBox );
      // siaIdEHR is fetched because vcLibLinkBox_OnEdited reads it from the selected object, and
      // the display name is fetched alongside it.
      this.documentvcLibLinkBox.FetchAttributes = new PathsCollection( EHR.Entities.EHR_RUS_NN5MEATU5T.siaIdEHR );
      this.documentvcLibLinkBox.FetchAttributes.Add( Step.SSDisplayName );
      this.FrmrPersonVCLibLinkBox.SetDataPath( AKUZ.Entities.FRMR_person_document.sipFrmrPerson );
      this.Connect( FrmrPersonVCLibLinkBox );
    }

    /// <summary>
    /// The designer wires this handler to documentvcLibLinkBox, and the box's Name must be a key of
    /// dictionary, or the lookup throws KeyNotFoundException.
    /// </summary>
    private void vcLibLinkBox_OnEdited(object sender, EventArgs e) {

      var linkBox = sender as VCLibLinkBox;
      if ( linkBox != null ) {
        var obj = this.DataObjectAtPath.GetAttribute( linkBox.DataPath ) as PriteTra.Common.BaseObject;
        // When the link is cleared, the stored id is also set to null, so it never names a
        // document that is no longer linked.
        if ( obj == null ) {
          this.DataObjectAtPath.SetAttribute( dictionary[linkBox.Name].frmrAttr, null );
        }
        else {
          this.DataObjectAtPath.SetAttribute( dictionary[linkBox.Name].frmrAttr, obj.GetAttribute( dictionary[linkBox.Name].ehrIdAttr ) );
        }
        // Runs after either branch so the controls re-read the changed siadocumentId.
        RefreshData();
      }
    }

    #endregion
  }
}
