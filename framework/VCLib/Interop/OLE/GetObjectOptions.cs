namespace VCLib.Interop.OLE
{
	/// <summary>Which interfaces IRichEditOle.GetObject fills in (REO_GETOBJ_ flags of richole.h).</summary>
	public enum GetObjectOptions
	{
		REO_GETOBJ_NO_INTERFACES = 0,
		REO_GETOBJ_POLEOBJ = 1
	}
}
