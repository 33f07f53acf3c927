// Added: SchetUsl116Form, the invoice (register) form that SchetReestrClientModule opens for AKUZ.HSCHET_USL_116; no file
// declares it. Written in its plainest working form from its caller.
using VCLib.Client;

namespace AKUZ.Client
{
	/// <summary>
	/// The data form of an invoice of AKUZ.HSCHET_USL_116: it shows the stored attributes of its object (Data) in captioned
	/// boxes, as AutoDataForm does (DescriptionControls); an archived invoice (SchetFormsHelper.IsArchival) is
	/// read-only.
	/// </summary>
	public class SchetUsl116Form : AKUZDataForm
	{
		private readonly SchetFormsHelper helper;

		public SchetUsl116Form(SchetFormsHelper helper)
		{
			this.helper = helper;
		}

		public override string Caption
		{
			get { return DescriptionControls.Caption(DataObjectAtPath); }
		}

		protected override void CustomInitControls()
		{
			if (helper != null && helper.IsArchival)
				ForceReadOnly = true;
			DescriptionControls.Build(this);
		}
	}
}
