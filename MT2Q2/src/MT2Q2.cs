/*
 * Parses an embedded manifest XML string, saves it to a file and loads it back, then prints the
 * root and each direct child to the console. Each line shows the element name padded to 15
 * characters, then its attributes as name="value" pairs padded to 25, or its text when it has no
 * attributes.
 */
namespace MT2Q2
{
  using System;
  using System.Collections.Generic;
  using System.Linq;
  using System.Xml.Linq;

  internal class MT2Q2
  {
    string XMLstring;
    private MT2Q2()
    {
      XMLstring = "<Manifest Name='SemiExpression' version='5'><title>C# Semi-Expression Analyzer</title><Operation>Collects source code tokens for analysis</Operation><RI>Dana Whitmore</RI><file>c:\\repository\\modules\\semi.4.cs</file><Manifest Name='Tokenizer' version='6' /></Manifest>";
    }
    static void Main(string[] args)
    {
      MT2Q2 manifest = new MT2Q2();
      XDocument doc = XDocument.Parse(manifest.XMLstring);

      doc.Save("C:\\temp\\Manifest1.xml");

      // The printed data comes from the reloaded file, not from the first parse.
      doc = XDocument.Load("C:\\temp\\Manifest1.xml");
      XElement root = doc.Element("Manifest");

      Console.Write("\n  {0,-15} ", root.Name);
      if (root.Attributes().FirstOrDefault() != null)
      {
        foreach (XAttribute att in root.Attributes())
        {
          String aValue = att.Name + "=\"" + att.Value + "\"";
          Console.Write("{0,-25} ", aValue);
        }
      }

      // Elements() yields direct children only, so the nested Manifest prints just its attributes.
      IEnumerable<XElement> elements = doc.Element("Manifest").Elements();
      foreach (XElement element in elements)
      {
        Console.Write("\n  {0,-15} ", element.Name);
        if (element.Attributes().FirstOrDefault() != null)
        {
          foreach (XAttribute att in element.Attributes())
          {
            String aValue = att.Name + "=\"" + att.Value + "\"";
            Console.Write("{0,-25} ", aValue);
          }
        }
        else
          Console.Write("{0,-20} ", element.Value);
      }
      Console.Write("\n\n");
    }
  }
}
