/*
 * Binds a DbcWordProcessor in Html read mode to an HTML Code attribute. It checks that RefreshData
 * shows the text without changing the stored HTML, and that a paste reaches the attribute only
 * once BeforeValidate returns true.
 */
using OBSC.Entities;
using PriteTra.UI;
using Xunit;

namespace Controls.Tests
{
	/// <summary>DbcWordProcessor on an HTML text attribute: shown as text, written back as HTML in BeforeValidate.</summary>
	public class WordProcessorTests
	{
		[Fact]
		public void HtmlIsShownAsTextAndTheEditWrittenBackInBeforeValidate()
		{
			var code = (OBSTETRIC_PARAM_CODE)OBSTETRIC_PARAM.GetInstance().ObstetricParamCodes.AddNewChild();
			code.Code.Value = "<p>a &amp; b</p><p>c</p>";
			using (var box = new DbcWordProcessor { ReadContentMode = DbcWordProcessor.ReadMode.Html })
			{
				var edited = 0;
				box.SetDataPath(OBSTETRIC_PARAM_CODE.siaCode);
				box.OnEdited += (s, e) => edited++;
				box.DataObject = code;
				box.RefreshData();
				Assert.Equal("<p>a &amp; b</p><p>c</p>", code.Code.Value);
				// The body is compared after turning <br> into newlines and &amp; into &, so the
				// two paragraphs read as "a & b\nc".
				Assert.Equal("a & b\nc", box.GetTextBodyDocument().Replace("<br>", "\n").Replace("&amp;", "&"));

				box.SuperPaste("<b>x</b>");
				Assert.Equal("<p>a &amp; b</p><p>c</p>", code.Code.Value);
				Assert.True(box.BeforeValidate());
				Assert.Contains("x", code.Code.Value);
				// The first paragraph comes back ended by a <br>, not wrapped in <p>.
				Assert.Contains("a &amp; b<br>", code.Code.Value);
				Assert.True(edited >= 1);
			}
		}
	}
}
