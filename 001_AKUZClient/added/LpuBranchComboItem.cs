using AKUZ.Entities;

namespace AKUZ.Client
{
	/// <summary>
	/// An item of an organisation or branch combo box: the text shown, and either the organisation (LpuMain) and
	/// branch entities it stands for, or the branch's code, address and OID as read from a registry answer
	/// (a null code stands for "all branches").
	/// </summary>
	public class LpuBranchComboItem
	{
		/// <summary>An item of an organisation and, when given, one of its branches.</summary>
		public LpuBranchComboItem(string text, LPU_MAIN lpuMain, BRANCH branch)
		{
			Text = text;
			LpuMain = lpuMain;
			Branch = branch;
			if (branch != null)
			{
				Code = branch.BranchCode.Value;
				if (branch.Address != null)
					Address = branch.Address.DisplayName;
			}
		}

		/// <summary>An item of a branch known by its code only.</summary>
		public LpuBranchComboItem(string text, string code)
			: this(text, code, null, null)
		{
		}

		/// <summary>An item of a branch known by its code, address and OID.</summary>
		public LpuBranchComboItem(string text, string code, string address, string oid)
		{
			Text = text;
			Code = code;
			Address = address;
			OID = oid;
		}

		/// <summary>The text the combo box shows.</summary>
		public string Text { get; private set; }

		/// <summary>The branch's code (null: no branch chosen, all branches).</summary>
		public string Code { get; private set; }

		/// <summary>The branch's address as text.</summary>
		public string Address { get; private set; }

		/// <summary>The branch's OID.</summary>
		public string OID { get; private set; }

		/// <summary>The organisation of the item.</summary>
		public LPU_MAIN LpuMain { get; private set; }

		/// <summary>The branch of the item (null for an organisation item).</summary>
		public BRANCH Branch { get; private set; }

		public override string ToString()
		{
			return Text;
		}
	}
}
