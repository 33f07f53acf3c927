/// <summary>
/// Holds fixed sets of width values keyed by an id: three-entry arrays and 32-entry shared tables.
/// The fields named Compact are built with IsCompact false, and those named Full with IsCompact
/// true. When IsCompact is true, GetSymbolWidth ignores the instance's own array and picks one of
/// four shared tables by id, indexed from 1; any other id, such as 5 or 7, returns 0. When
/// IsCompact is false, it reads the instance's array at (index + 7) / 17. Indexes 0 to 9 map to
/// slot 0, 10 to 26 to slot 1, and 27 to 43 to slot 2. Indexes 44 and above fall outside the
/// three-entry array. The entries with ids 5 and 7 hold only zero widths.
/// </summary>
internal sealed class SymbolSpec
{
    private SymbolSpec(bool isCompact, uint id, params int[] widths)
	{
		this.id = id;
		this.widths = widths;
		this.IsCompact = isCompact;
	}
	internal static readonly SymbolSpec Compact1 = new SymbolSpec(false, 1U, new int[]
	{
		10,
		12,
		14
	});
	internal static readonly SymbolSpec Compact2 = new SymbolSpec(false, 2U, new int[]
	{
		9,
		11,
		13
	});
	internal static readonly SymbolSpec Compact4 = new SymbolSpec(false, 4U, new int[]
	{
		8,
		16,
		16
	});
	internal static readonly SymbolSpec Compact8 = new SymbolSpec(false, 8U, new int[]
	{
		8,
		10,
		12
	});
	internal static readonly SymbolSpec Compact7 = new SymbolSpec(false, 7U, new int[3]);
	internal static readonly SymbolSpec Compact5 = new SymbolSpec(false, 5U, new int[3]);
	private static int[] full1Widths = new int[]
	{
		4,
		5,
		6,
		7,
		7,
		5,
		6,
		7,
		7,
		8,
		5,
		6,
		7,
		7,
		8,
		8,
		5,
		7,
		7,
		8,
		8,
		8,
		7,
		7,
		8,
		8,
		9,
		7,
		8,
		8,
		8,
		9
	};
	private static int[] full2Widths = new int[]
	{
		3,
		5,
		5,
		6,
		6,
		5,
		5,
		6,
		6,
		7,
		4,
		5,
		6,
		6,
		7,
		7,
		5,
		6,
		6,
		7,
		7,
		8,
		6,
		7,
		7,
		7,
		8,
		6,
		7,
		7,
		8,
		8
	};
	private static int[] full3Widths = new int[]
	{
		3,
		4,
		5,
		5,
		6,
		4,
		5,
		5,
		6,
		6,
		3,
		5,
		5,
		6,
		6,
		7,
		4,
		5,
		6,
		6,
		7,
		7,
		6,
		6,
		7,
		7,
		7,
		6,
		6,
		7,
		7,
		8
	};
	private static int[] full4Widths = new int[]
	{
		2,
		3,
		4,
		5,
		5,
		3,
		4,
		5,
		5,
		6,
		2,
		4,
		5,
		5,
		6,
		6,
		3,
		5,
		5,
		6,
		6,
		7,
		5,
		5,
		6,
		6,
		7,
		5,
		6,
		6,
		6,
		7
	};
	internal static readonly SymbolSpec Full1 = new SymbolSpec(true, 1U, SymbolSpec.full1Widths);
	internal static readonly SymbolSpec Full2 = new SymbolSpec(true, 2U, SymbolSpec.full2Widths);
	internal static readonly SymbolSpec Full3 = new SymbolSpec(true, 3U, SymbolSpec.full3Widths);
	internal static readonly SymbolSpec Full4 = new SymbolSpec(true, 4U, SymbolSpec.full4Widths);
	internal static readonly SymbolSpec Full7 = new SymbolSpec(true, 7U, new int[SymbolSpec.full1Widths.Length]);
	internal static readonly SymbolSpec Full5 = new SymbolSpec(true, 5U, new int[SymbolSpec.full1Widths.Length]);
	internal uint GetId()
	{
		return this.id;
	}
	internal int[] GetWidths()
	{
		return this.widths;
	}
	internal int GetSymbolWidth(int index)
	{
		if (this.IsCompact)
		{
			if (this.GetId() == 1U)
			{
				return SymbolSpec.full1Widths[index - 1];
			}
			if (this.GetId() == 2U)
			{
				return SymbolSpec.full2Widths[index - 1];
			}
			if (this.GetId() == 3U)
			{
				return SymbolSpec.full3Widths[index - 1];
			}
			if (this.GetId() == 4U)
			{
				return SymbolSpec.full4Widths[index - 1];
			}
			return 0;
		}
		else
		{
			return this.GetWidths()[(index + 7) / 17];
		}
	}
	private uint id;
	private int[] widths;
	internal bool IsCompact;
}
