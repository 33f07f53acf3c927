// Added (issue 7): Schet66Form, the invoice (register) form that SchetReestrClientModule opens for AKUZ.SCHET_66 / HSCHET_66; no file
// declares it. Written in its plainest working form from its caller.
using VCLib.Client;

namespace AKUZ.Client
{
	/// <summary>
	/// The data form of an invoice of AKUZ.SCHET_66 / HSCHET_66: it shows the stored attributes of its object (Data) in captioned
	/// boxes, as AutoDataForm does (DescriptionControls); an archived invoice (SchetFormsHelper.IsArchival) is
	/// read-only.
	/// </summary>
	public class Schet66Form : AKUZDataForm
	{
		private readonly SchetFormsHelper helper;

		/// <summary>The entity name the caller gives (schetEntity).</summary>
		public string SchetEntity { get; private set; }

		/// <summary>The entity name the caller gives (zapEntity).</summary>
		public string ZapEntity { get; private set; }

		/// <summary>The entity name the caller gives (sluchEntity).</summary>
		public string SluchEntity { get; private set; }

		/// <summary>The entity name the caller gives (uslEntity).</summary>
		public string UslEntity { get; private set; }

		public Schet66Form(string schetEntity, string zapEntity, string sluchEntity, string uslEntity, SchetFormsHelper helper)
		{
			SchetEntity = schetEntity;
			ZapEntity = zapEntity;
			SluchEntity = sluchEntity;
			UslEntity = uslEntity;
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
