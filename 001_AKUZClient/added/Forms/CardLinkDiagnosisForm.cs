// Added: CardLinkDiagnosisForm, which HospitalARMSClientModule opens and no file declares; written in
// its plainest working form from its callers.
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using VCLib.Client;

namespace AKUZ.Client
{
	/// <summary>
	/// The data form of the diagnoses of a division card (MOVEMENTS_DIVISION_CARD) in the hospital workplaces; the
	/// module disables the diagnosis group (groupBox1) for consultants and other doctors, and gives the editor post,
	/// the date and the workplace context. It shows the stored attributes of its object (Data) in captioned boxes, as
	/// AutoDataForm does (DescriptionControls).
	/// </summary>
	public class CardLinkDiagnosisForm : AKUZDataForm
	{
		/// <summary>The group of the diagnosis boxes (the caller disables it for a read-only look).</summary>
		public readonly GroupBox groupBox1 = new GroupBox { Text = "Диагнозы", Dock = DockStyle.Fill };

		/// <summary>The workplace (ARM) context the card is edited in.</summary>
		public string ArmContext { get; set; }

		/// <summary>The post of the doctor who edits the diagnoses.</summary>
		public AKUZ.Entities.POST Editor { get; set; }

		/// <summary>The date the diagnoses are edited at.</summary>
		public DateTime CurrentDate { get; set; }

		public CardLinkDiagnosisForm()
		{
			Controls.Add(groupBox1);
		}

		public override string Caption
		{
			get { return DescriptionControls.Caption(DataObjectAtPath); }
		}

		protected override void CustomInitControls()
		{
			// The attribute boxes go into the diagnosis group, so disabling it makes them read-only.
			Controls.Remove(groupBox1);
			var before = Controls.Count;
			DescriptionControls.Build(this);
			if (Controls.Count > before)
			{
				var built = Controls[Controls.Count - 1];
				Controls.Remove(built);
				groupBox1.Controls.Add(built);
			}
			Controls.Add(groupBox1);
		}
	}
}
