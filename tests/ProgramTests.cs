/*
 * Loads console programs by assembly name, runs each entry point with an empty argument array, and
 * checks the text they print. Run swaps Console output for a StringWriter before invoking, so only
 * text written after that point is captured.
 */
using System;
using System.IO;
using System.Reflection;
using Xunit;

public class ProgramTests
{
  static string Run(string program)
  {
    var output = new StringWriter();
    Console.SetOut(output);
    Assembly.Load(program).EntryPoint.Invoke(null, new object[] { new string[0] });
    return output.ToString();
  }

  [Fact]
  public void MT1Q2PrintsEachChildOfNoteWithItsValue()
  {
    string output = Run("MT1Q2");
    Assert.Contains("title: \ta title", output);
    Assert.Contains("date: \t7/5/09", output);
    Assert.Contains("body: \tsome text", output);
  }

  [Fact]
  public void MT2Q2SavesReloadsAndPrintsAttributesOrValues()
  {
    // Deleting first means the later existence check proves this run wrote the file.
    File.Delete("C:\\temp\\Manifest1.xml");
    string output = Run("MT2Q2");
    Assert.True(File.Exists("C:\\temp\\Manifest1.xml"));
    Assert.Contains("Manifest        Name=\"SemiExpression\"     version=\"5\"", output);
    Assert.Contains("RI              Dana Whitmore", output);
    Assert.Contains("Manifest        Name=\"Tokenizer\"          version=\"6\"", output);
  }
}
