namespace PHARM.Client
{
	/// <summary>
	/// Only the name that 001's PregnantAnamnesisForm.g.cs imports with `using static`: that file takes no member from it,
	/// and no file of the tree declares the prescription pattern itself.
	/// </summary>
	public static class PrescriptionPattern
	{
	}
}
