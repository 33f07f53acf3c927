/*
 * Handles several events of the LPU main form and releases its components on disposal. Adding an
 * LLO product opens an edit form for a new child of a cloned LPU, and the LLO list refreshes if
 * that form returns the product. Delete commands from that list are carried out here, and the list
 * refreshes once afterwards. A filter editor stores the chosen lexem as XML in the LPU settings
 * and marks the form dirty.
 */
using System;
using System.Windows.Forms;
using PriteTra.Client;
using PriteTra.Common;
using PriteTra.Entities;
using PriteTra.Expression;
using PriteTra.Processes.UI;
using PriteTra.UI;
using PriteTra.UI.Common;
using PriteTra.UI.FilterEditor;
using PriteTra.UI.QueryConstructor;
using VCLib.Common.Exceptions;
using VCLib.Client;
using AKUZ.Common;
using VCLib.Entities;
using AKUZ.Entities;
using PriteTra.Common.SerializableObjects;
using PriteTra.UI.Reporting;
using PriteTra.Common.Reporting;
using VCLib.Reporting;
using VCLib.Crypto;
using PriteTra.Common.Exchange;
using VCLib.SDProcessing;
using VCLib.Common;
using VCLib.Interop.Word;
using Microsoft.Office.Interop.Word;
using VCLib.Entities.SeDoc;
using PriteTra.Controls.ObjectList;

namespace AKUZ.Client
{
	public partial class LpuMainForm : AKUZDataForm
	{
		#region События элементов управления

		private void AddLLOProductLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			LPU_MAIN copyLpu = (LPU_MAIN)Lpu.Clone();
			// The new child is added to the clone's collection, not to the live Lpu object.
			LLO_PRODUCTS_FOR_OTHER_MO newLloProduct = (LLO_PRODUCTS_FOR_OTHER_MO)copyLpu.LloProductsForOtherMos.AddNewChild();
			newLloProduct.LpuMain = copyLpu;
			if (OpenFormProcess.Run(newLloProduct, true) is LLO_PRODUCTS_FOR_OTHER_MO)
				LLOStandardListForm.RefreshList(false, true);
		}

		private void LLOStandardListForm_RunProcesses(object sender, PriteTra.UI.ObjectList.RunProcessesEventArgs e)
		{
			bool refreshList = false;
			foreach (VCLib.Common.Process process in e.Processes)
				if (process.Name == "COMMAND_DELETE")
				{
					LLO_PRODUCTS_FOR_OTHER_MO aLloProduct = (LLO_PRODUCTS_FOR_OTHER_MO)process.Object;
					// Cancelling stops the list's own delete handling, so each object is deleted
					// only by the call below.
					e.Cancel = true;
					aLloProduct.Delete();
					refreshList = true;
				}
			// Several deletes in one batch still cause only one refresh.
			if (refreshList)
				LLOStandardListForm.RefreshList(false, true);
		}
		
		private void button1_Click(object sender, EventArgs e)
		{
			using (FilterEditorForm form = new FilterEditorForm())
			{
				form.SchemaComponent = UIHelper.GetSchemaComponent(this);
				form.ValueMode = true;
				form.Initialize("AKUZ.MOVEMENT");
				if (!Lpu.LpuSettings.LexemToNumber.IsEmpty)
					form.SetLexem(LexemProcessor.ParseAny(Lpu.LpuSettings.LexemToNumber.Value));
				object result = OpenFormProcess.Run(form, true);
				if (result != null)
				{
					Lexem lexem = result as Lexem;
					// A non-null result that is not a Lexem clears the setting to null.
					Lpu.LpuSettings.LexemToNumber.Value = lexem == null ? null : lexem.Xml;
					SetDirty();
					RefreshData();
				} 
			}
		}
		#endregion

		#region Методы

		protected override void Dispose(bool disposing)
		{
			// Components are disposed only on explicit disposal, not when called from a finalizer.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		#endregion


	}
}
