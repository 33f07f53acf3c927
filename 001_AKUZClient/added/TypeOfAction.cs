using System;

// Added (no file of 001 declares it): what a CDA section button did, which CDAGreenBaseForm.OnSectionEditionButtonChange
// and the CDA forms' OnButtonChange read. The callers test the values as bits ((action & TypeOfAction.X) != 0):
// Addition/Deletion say whether a section was added or removed, the two With* bits say whether the connected
// control is locked and whether the button unlocks itself.
namespace AKUZ.Client
{
	/// <summary>The change made by a section button, with its lock options (bit flags).</summary>
	[Flags]
	public enum TypeOfAction
	{
		Addition = 1,
		Deletion = 2,
		WithConnectedControlLock = 4,
		WithSelfUnlockIfLocked = 8
	}
}
