using System;
using System.Collections.Generic;
using System.Xml.Linq; //requires a reference to the .net framework (C:\Windows\Microsoft.NET\Framework\v4.0.30319\System.Xml.Linq)

namespace MT1Q2
{
  class MT1Q2
  {
    static void Main(string[] args)
    {
		// XMLstring is an instance field, so static Main needs an instance.
		MT1Q2 note = new MT1Q2();
		XDocument fromString = XDocument.Parse(note.XMLstring); //parse an XML string into XDocument object
		// Only direct children are listed; a root not named note makes Element return null.
		IEnumerable<XElement> noteChildren = fromString.Element("note").Elements(); //returns an IEnumerable collection of the child nodes of "note"
		foreach (XElement e in noteChildren)
			Console.Write ("\n    {0}: \t{1}", e.Name, e.Value);
		Console.Write ("\n\n");
    }
	private string XMLstring = "<note><title>a title</title><date>7/5/09</date><body>some text</body></note>";
  }
}
