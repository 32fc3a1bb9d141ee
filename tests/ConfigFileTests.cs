/*
 * Loads the qrconfig.xml found beside the test binaries and checks three things about its
 * templates: display names are unique, the "Text" template has a multiline txt field used in its
 * pattern, and each field's "{id}" placeholder appears in its template's pattern.
 */
using System;
using System.IO;
using System.Linq;
using System.Xml;
using System.Xml.Serialization;
using wpflib;
using Xunit;

namespace tests
{
	/// <summary>
	/// The shipped config file, read as readConfig reads it.
	/// </summary>
	public class ConfigFileTests
	{
		static qrentry[] load ()
		{
			string xml = Path.Combine (AppDomain.CurrentDomain.BaseDirectory, "qrconfig.xml");
			// DTD processing is prohibited and no resolver is set, so a config file with a DTD
			// throws instead of loading.
			using(XmlReader reader = XmlReader.Create (xml, new XmlReaderSettings { DtdProcessing = DtdProcessing.Prohibit, XmlResolver = null })) {
				return ((qrentries)new XmlSerializer (typeof(qrentries)).Deserialize (reader)).qrentry;
			}
		}

		[Fact]
		public void DisplayNamesAreUnique ()
		{
			var names = load ().Select (q => q.diplayname).ToList ();
			Assert.NotEmpty (names);
			Assert.Equal (names.Count, names.Distinct ().Count ());
		}

		[Fact]
		public void TextTemplateHasItsTxtField ()
		{
			qrentry text = Assert.Single (load (), q => q.diplayname == "Text");
			Assert.Contains (text.field, f => f.id == "txt" && f.multiline);
			Assert.Contains ("{txt}", text.pattern);
		}

		[Fact]
		public void EveryFieldStandsInItsPattern ()
		{
			foreach(qrentry q in load ()) {
				// An entry with no field elements deserializes to a null array, so this assertion
				// fails for it as well.
				Assert.NotEmpty (q.field);
				foreach(field f in q.field) {
					Assert.Contains ("{" + f.id + "}", q.pattern);
				}
			}
		}
	}
}
