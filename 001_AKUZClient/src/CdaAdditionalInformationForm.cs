/*
 * A panel for a CDA document that manages three optional records on its card note: payment source
 * info, route info and documented event info. Each record has an add/change button and a delete
 * button. GetRequiredAttributes requests the three record paths. RefreshData sets the button
 * states once, from whether each record exists. The click handlers then create, edit or remove a
 * record through a separate edit form and keep the button states in step. Each change calls
 * SetDirty.
 */
using System;
using System.Windows.Forms;

using PriteTra.UI.VCLViews.Resources;
using PriteTra.Common;
using PriteTra.UI;
using PriteTra.EventArguments;
using PriteTra.Description;
using PriteTra.Expression;
using PriteTra.UI.DetailPanel;
using PriteTra.UI.PathSelectors;
using PriteTra.UI.LinkPanel;
using PriteTra.UI.Commands;
using PriteTra.UI.DataActor.GridView;
using PriteTra.UI.VCLViews.WinControls;
using PriteTra.UI.DataContext;
using PriteTra.Processes.UI;

using AKUZ.Entities;
using AKUZ.Client.CustomControls;

namespace AKUZ.Client
{
	public partial class CdaAdditionalInformationForm : AKUZDataForm
	{
		/// <summary>
		/// Every handler reads the bound object through this property. A null DataObjectAtPath
		/// makes the CardNote accesses below throw.
		/// </summary>
		private CDA_DOCUMENT CdaDocument 
		{
			get { return (CDA_DOCUMENT)(object)DataObjectAtPath; }
		}

		public override void InitControls(IObjectDescription od)
		{
			base.InitControls(od);
		}

		/// <summary>
		/// Button states are set from the data only on the first RefreshData. After that, only the
		/// click handlers change them.
		/// </summary>
		private bool firstRefresh = true;
		public CdaAdditionalInformationForm()
		{
      InitializeComponent();
		}

		protected override void DoValidate()
		{
			// Replaces the results with an empty collection and does not call the base. This panel
			// therefore reports no validation errors of its own.
			validationResult = new ValidateErrorsCollection();
		}

		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			// The three paths run through the card note, so the CardNote record properties read in
			// RefreshData and the handlers are among the attributes this panel requires.
			PathsCollection requiredPaths = base.GetRequiredAttributes(context);

			requiredPaths.Add(new Path(CdaDocument.sipCardNote,CARD_NOTE.silCdaPaymentSourceInfo));
			requiredPaths.Add(new Path(CdaDocument.sipCardNote,CARD_NOTE.silCdaRouteInfo));
			requiredPaths.Add(new Path(CdaDocument.sipCardNote,CARD_NOTE.silCdaDocumentedEventInfo));
			return requiredPaths;
		}

		public override void RefreshData()
		{
			// "Изменить" (change) plus an enabled delete button marks a record that exists.
			// "Добавить" (add) plus a disabled delete button marks a missing one.
			if (firstRefresh)
			{
				firstRefresh = false;
				if (CdaDocument.CardNote.CdaPaymentSourceInfo != null)
				{
					PaymentButtonAdd.Text = "Изменить";
					PaymentButtonDelete.Enabled = true;
				}
				else
				{
					PaymentButtonAdd.Text = "Добавить";
					PaymentButtonDelete.Enabled = false;
				}
        if (CdaDocument.CardNote.CdaRouteInfo != null)
        {
          RouteInfoAddButton.Text = "Изменить";
          RouteInfoDeleteButton.Enabled = true;
        }
        else
        {
          RouteInfoAddButton.Text = "Добавить";
          RouteInfoDeleteButton.Enabled = false;
        }
        if (CdaDocument.CardNote.CdaDocumentedEventInfo != null)
        {
          DocumentedEventAddButton.Text = "Изменить";
          DocumentedEventDeleteButton.Enabled = true;
        }
        else
        {
          DocumentedEventAddButton.Text = "Добавить";
          DocumentedEventDeleteButton.Enabled = false;
        }
			}
			// The base refresh runs on every call, including the first, after the button states
			// are set.
			base.RefreshData();
		}

		private void PaymentAdd_Click(object sender, EventArgs e)
		{
			// Create path. The new record is attached to a clone of the document, not to
			// CdaDocument. The live document changes only through MergeFrom, and only if the edit
			// form returns a record. If Run returns null, the clone is dropped and nothing
			// changes.
			if (CdaDocument.CardNote.CdaPaymentSourceInfo == null)
			{
				CDA_DOCUMENT cdaDoc;
				cdaDoc = CdaDocument.Clone() as CDA_DOCUMENT;
				CDA_PAYMENT_SOURCE_INFO newPsi = CDA_PAYMENT_SOURCE_INFO.GetInstance(true, cdaDoc.Apartment);
				cdaDoc.CardNote.CdaPaymentSourceInfo = newPsi;
				newPsi = OpenFormProcess.Run(newPsi, true, null, this) as CDA_PAYMENT_SOURCE_INFO;
				if (newPsi != null)
				{					
					// Overwrite-merges the whole cloned document, carrying the newly attached
					// record, into the bound document.
					CdaDocument.MergeFrom(cdaDoc, MergeOverwriteMode.Overwrite);
          SetDirty();
          PaymentButtonAdd.Text = "Изменить";
          PaymentButtonDelete.Enabled = true;
				}
			}
			else
			{
        // Edit path. A clone of the existing record is edited. If Run returns a record, it is
        // merged back into the existing record object in place, so the card note keeps the same
        // reference.
        CDA_PAYMENT_SOURCE_INFO oldPsi = CdaDocument.CardNote.CdaPaymentSourceInfo.Clone() as CDA_PAYMENT_SOURCE_INFO;
				oldPsi = OpenFormProcess.Run(oldPsi, true, null, this) as CDA_PAYMENT_SOURCE_INFO;
				if (oldPsi != null)
				{
          CdaDocument.CardNote.CdaPaymentSourceInfo.MergeFrom(oldPsi, MergeOverwriteMode.Overwrite);
          SetDirty();
				}
			}
		}

    private void PaymentDelete_Click(object sender, EventArgs e)
    {
      // Removes the record at once, with no prompt. The add button reverts to its add label, and
      // the record is only recreated through the create path.
      CdaDocument.CardNote.CdaPaymentSourceInfo = null;
      PaymentButtonDelete.Enabled = false;
      PaymentButtonAdd.Text = "Добавить";
      SetDirty();
    }


    /// <summary>
    /// Same create-or-edit pattern as PaymentAdd_Click, applied to the route info record.
    /// </summary>
    private void RouteInfoAddButton_Click(object sender, EventArgs e)
    {
      if (CdaDocument.CardNote.CdaRouteInfo == null)
      {
        CDA_DOCUMENT cdaDoc;
        cdaDoc = CdaDocument.Clone() as CDA_DOCUMENT;
        CDA_ROUTE_INFO newRi = CDA_ROUTE_INFO.GetInstance(true, cdaDoc.Apartment);
        cdaDoc.CardNote.CdaRouteInfo = newRi;
        newRi = OpenFormProcess.Run(newRi, true, null, this) as CDA_ROUTE_INFO;
        if (newRi != null)
        {
          CdaDocument.MergeFrom(cdaDoc, MergeOverwriteMode.Overwrite);
          SetDirty();
          RouteInfoAddButton.Text = "Изменить";
          RouteInfoDeleteButton.Enabled = true;
        }
      }
      else
      {
        CDA_ROUTE_INFO oldRi = CdaDocument.CardNote.CdaRouteInfo.Clone() as CDA_ROUTE_INFO;
        oldRi = OpenFormProcess.Run(oldRi, true, null, this) as CDA_ROUTE_INFO;
        if (oldRi != null)
        {
          CdaDocument.CardNote.CdaRouteInfo.MergeFrom(oldRi, MergeOverwriteMode.Overwrite);
          SetDirty();
        }
      }
    }

    /// <summary>
    /// Mirrors PaymentDelete_Click for the route info record.
    /// </summary>
    private void RouteInfoDeleteButton_Click(object sender, EventArgs e)
    {
      CdaDocument.CardNote.CdaRouteInfo = null;
      RouteInfoDeleteButton.Enabled = false;
      RouteInfoAddButton.Text = "Добавить";
      SetDirty();
    }

    /// <summary>
    /// Same create-or-edit pattern as PaymentAdd_Click, applied to the documented event record.
    /// </summary>
    private void DocumentedEventAddButton_Click(object sender, EventArgs e)
    {
      if (CdaDocument.CardNote.CdaDocumentedEventInfo == null)
      {
        CDA_DOCUMENT cdaDoc;
        cdaDoc = CdaDocument.Clone() as CDA_DOCUMENT;
        CDA_DOCUMENTED_EVENT_INFO newDei = CDA_DOCUMENTED_EVENT_INFO.GetInstance(true, cdaDoc.Apartment);
        cdaDoc.CardNote.CdaDocumentedEventInfo = newDei;
        newDei = OpenFormProcess.Run(newDei, true, null, this) as CDA_DOCUMENTED_EVENT_INFO;
        if (newDei != null)
        {
          CdaDocument.MergeFrom(cdaDoc, MergeOverwriteMode.Overwrite);
          SetDirty();
          DocumentedEventAddButton.Text = "Изменить";
          DocumentedEventDeleteButton.Enabled = true;
        }
      }
      else
      {
        CDA_DOCUMENTED_EVENT_INFO oldDei = CdaDocument.CardNote.CdaDocumentedEventInfo.Clone() as CDA_DOCUMENTED_EVENT_INFO;
        oldDei = OpenFormProcess.Run(oldDei, true, null, this) as CDA_DOCUMENTED_EVENT_INFO;
        if (oldDei != null)
        {
          CdaDocument.CardNote.CdaDocumentedEventInfo.MergeFrom(oldDei, MergeOverwriteMode.Overwrite);
          SetDirty();
        }
      }
    }

    /// <summary>
    /// Mirrors PaymentDelete_Click for the documented event record.
    /// </summary>
    private void DocumentedEventDeleteButton_Click(object sender, EventArgs e)
    {
      CdaDocument.CardNote.CdaDocumentedEventInfo = null;
      DocumentedEventDeleteButton.Enabled = false;
      DocumentedEventAddButton.Text = "Добавить";
      SetDirty();
    }
	}
}
