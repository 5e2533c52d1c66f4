/*
 * Runs a conversion against a server at the default URL, then expects a second request without a
 * key to be refused.
 */
using System.IO;
using Xunit;

namespace PeldaNo.Tests
{
	public class Pdf2PowerPointTests
	{
		[Fact]
		public void ConvertsPdfAndReportsRefusal()
		{
			string source = Path.GetTempFileName(), target = source + "x";
			// A minimal PDF with a catalog, a page tree and one page.
			File.WriteAllText(source, "%PDF-1.4\n1 0 obj<</Pages 2 0 R>>endobj 2 0 obj<</Kids[3 0 R]/Count 1>>endobj 3 0 obj<</Type/Page/Parent 2 0 R>>endobj trailer<</Root 1 0 R>>");
			new Pdf2PowerPoint(1).Convert(source, target);
			Assert.Contains("ppt/slides/slide1.xml", File.ReadAllText(target));
			// The generated file is sent back with key 0, and the reply status appears in the
			// exception text checked below.
			var refusal = Assert.Throws<PeldaNoException>(() => new Pdf2PowerPoint().Convert(target, source));
			Assert.Equal("PeldaNo server response: 400  Bad Request", refusal.ToString());
		}
	}
}
