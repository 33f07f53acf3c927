/*
 * Validates content when Text is assigned, then at encode time prefixes it, appends a computed
 * check character and optionally wraps it before the base encoder runs. The Text setter stores the
 * processed value in a field that EncodeData reads, so Text has to be assigned before encoding.
 * The human-readable label is built only after base.EncodeData has run.
 */
using System.Text;
using Neodynamic.SDK.BarcodeCore;

internal sealed class ChecksumBarcode2 : ContentBarcodeBase {
	private bool showText;
	private bool addChecksum = true;
	private string text = string.Empty;
	public ChecksumBarcode2() {
	}

	public bool GetAddChecksum() {
		return this.addChecksum;
	}

	public void SetAddChecksum(bool value) {
		this.addChecksum = value;
	}

	public bool GetShowText() {
		return this.showText;
	}

	public void SetShowText(bool value) {
		this.showText = value;
	}

	public override string Text {
		get {
			return base.Text;
		}
		set {
			// The processed value goes into the field as well as base.Text, so EncodeData can
			// rebuild from the unwrapped content.
			this.text = Checksum.ApplyCheckInParens(value, ResourceStrings.LookupString(641598128));
			if (BarcodeBase3.MatchesPattern(this.text, ResourceStrings.LookupString(641598137)) || (BarcodeBase3.MatchesPattern(this.text, ResourceStrings.LookupString(641598001)) || (BarcodeBase3.MatchesPattern(this.text, ResourceStrings.LookupString(641598036)) || BarcodeBase3.MatchesPattern(this.text, ResourceStrings.LookupString(641597832))))) {
				base.Text = this.text;
			} else {
				throw new BarcodeException(11000);
			}
		}
	}

	protected override void EncodeData() {
		// Starting from the field rather than base.Text keeps repeated encodes from stacking the
		// prefix and wrappers already written into base.Text.
		StringBuilder builder = new StringBuilder(ResourceStrings.LookupString(641598128));
		builder.Append(this.text);
		// The check character is computed over the prefix plus the content, not over the content
		// alone.
		builder.Append(Checksum.ComputeCheckChar(builder.ToString()));
		base.Text = builder.ToString();
		
		if (this.GetShowText()) {
			string separator = ResourceStrings.LookupString(641598321);
			string suffix = ResourceStrings.LookupString(641598313);
			base.Text = ResourceStrings.LookupString(641598301) + separator + ResourceStrings.LookupString(641598279) + ResourceStrings.LookupString(641598309) + base.Text + separator + suffix;
			this.bjw(true);
		}
		
		base.EncodeData();
		
		if (this.GetHumanReadable()) {
			base.Text = ResourceStrings.LookupString(641606368) + base.Text + ResourceStrings.LookupString(641606368);
		
			// With addChecksum set, the label is passed through NormalizeInput; otherwise the
			// wrapped text is shown as it is.
			if (this.addChecksum) {
				this.SetLabel(Checksum.NormalizeInput(base.Text));
			} else {
				this.SetLabel(base.Text);
			}
		}
	}
}
