// Added: NurseStageExecuteForm, which OperationBlockClientModule opens and no file declares; written in
// its plainest working form from its callers.
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using VCLib.Client;

namespace AKUZ.Client
{
	/// <summary>
	/// The data form of the stages of an operation (OPERATION_PROTOCOL_STAGE) at the nurse's workplace. It shows the
	/// stored attributes of its object (Data) in captioned boxes, as AutoDataForm does (DescriptionControls).
	/// </summary>
	public class NurseStageExecuteForm : AKUZDataForm
	{
		/// <summary>The nurse's post.</summary>
		public AKUZ.Entities.POST CurrentPost { get; private set; }

		public NurseStageExecuteForm(AKUZ.Entities.POST currentPost)
		{
			CurrentPost = currentPost;
		}

		public override string Caption
		{
			get { return DescriptionControls.Caption(DataObjectAtPath); }
		}

		protected override void CustomInitControls()
		{
			DescriptionControls.Build(this);
		}
	}
}
