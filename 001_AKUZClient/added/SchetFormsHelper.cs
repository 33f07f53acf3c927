// Added: SchetFormsHelper, what SchetReestrClientModule gives the invoice (register) forms it opens
// (Schet03Form, SchetSluch66Form, CorrSluchForm and the regional Schet*Form): whether the invoice is an archived
// one; no file declares it. Written from its callers.
using AKUZ.Entities;
using PriteTra.Common;

namespace AKUZ.Client
{
	/// <summary>
	/// Facts about the invoice a register form is opened for. An archived invoice (the HSCHET entities, kept
	/// beside the current SCHET ones) is shown read-only.
	/// </summary>
	public class SchetFormsHelper
	{
		private readonly BaseObject invoice;

		public SchetFormsHelper(BaseObject invoice)
		{
			this.invoice = invoice;
		}

		/// <summary>True for an archived invoice (HSCHET or one of its regional entities).</summary>
		public bool IsArchival
		{
			get
			{
				return invoice is HSCHET
					|| (invoice != null && invoice.Description != null && invoice.Description.Name != null && invoice.Description.Name.StartsWith("AKUZ.HSCHET"));
			}
		}

		/// <summary>
		/// The entity to list for an invoice part: for an archived invoice the archive twin of a current invoice
		/// entity ("AKUZ.SCHET_USL" gives "AKUZ.HSCHET_USL"), otherwise the name as given.
		/// </summary>
		public string GetSuitableEntityName(string entityName)
		{
			const string current = "AKUZ.SCHET";
			if (IsArchival && entityName != null && entityName.StartsWith(current, System.StringComparison.Ordinal))
				return "AKUZ.H" + entityName.Substring("AKUZ.".Length);
			return entityName;
		}
	}
}
