/*
 * Runs the NamespaceDemo assembly's entry point with console output captured, then compares all of
 * the captured text against the expected banner and five speaker lines in order.
 */
using System;
using System.IO;
using System.Reflection;
using Xunit;

public class ProgramTests
{
  [Fact]
  public void MainPrintsBannerThenFiveAnnouncementsInOrder()
  {
    var output = new StringWriter();
    var original = Console.Out;
    Console.SetOut(output);
    try
    {
      Assembly.Load("NamespaceDemo").EntryPoint!.Invoke(null, new object[] { new string[0] });
    }
    finally
    {
      // Restoring the console in finally means later tests write to the real console even if the
      // entry point throws.
      Console.SetOut(original);
    }
    Assert.Equal(
      "\n  Namespace Demo\n ================\n" +
      "\n  this is NamespaceDemo.Program speaking" +
      "\n  this is Alpha.FirstSpeaker speaking" +
      "\n  this is Alpha.SecondSpeaker speaking" +
      "\n  this is Beta.ThirdSpeaker speaking" +
      "\n  this is Beta.FourthSpeaker speaking\n\n",
      output.ToString());
  }
}
