// Added (issue 7): Schet73Form, the invoice (register) form that SchetReestrClientModule opens for AKUZ.SCHET_73 (and the 44 and 173 variants); no file
// declares it. Written in its plainest working form from its caller.
using VCLib.Client;

namespace AKUZ.Client
{
	/// <summary>
	/// The data form of an invoice of AKUZ.SCHET_73 (and the 44 and 173 variants): it shows the stored attributes of its object (Data) in captioned
	/// boxes, as AutoDataForm does (DescriptionControls); an archived invoice (SchetFormsHelper.IsArchival) is
	/// read-only.
	/// </summary>
	public class Schet73Form : AKUZDataForm
	{
		private readonly SchetFormsHelper helper;

		/// <summary>The entity name the caller gives (schetEntity).</summary>
		public string SchetEntity { get; private set; }

		/// <summary>The entity name the caller gives (zslEntity).</summary>
		public string ZslEntity { get; private set; }

		/// <summary>The entity name the caller gives (zapEntity).</summary>
		public string ZapEntity { get; private set; }

		/// <summary>The entity name the caller gives (sluchEntity).</summary>
		public string SluchEntity { get; private set; }

		/// <summary>The entity name the caller gives (uslEntity).</summary>
		public string UslEntity { get; private set; }

		public Schet73Form(string schetEntity, string zslEntity, string zapEntity, string sluchEntity, string uslEntity, SchetFormsHelper helper)
		{
			SchetEntity = schetEntity;
			ZslEntity = zslEntity;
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
