/*
 * Prints its own runtime full type name from Program and from four classes split across the Alpha
 * and Beta namespaces, showing how namespaces qualify type names. Main creates one of each in turn
 * and calls AnnounceSelf, so the output runs from NamespaceDemo.Program to Beta.FourthSpeaker.
 */
using System;

namespace Alpha
{
  class FirstSpeaker
  {
    public void AnnounceSelf()
    {
      // GetType() gives the runtime type, so the namespace prefix is part of the printed name.
      Console.Write("\n  this is {0} speaking", this.GetType().FullName);
    }
  }

  class SecondSpeaker
  {
    public void AnnounceSelf()
    {
      Console.Write("\n  this is {0} speaking", this.GetType().FullName);
    }
  }
}

namespace Beta
{
  class ThirdSpeaker
  {
    public void AnnounceSelf()
    {
      Console.Write("\n  this is {0} speaking", this.GetType().FullName);
    }
  }

  class FourthSpeaker
  {
    public void AnnounceSelf()
    {
      Console.Write("\n  this is {0} speaking", this.GetType().FullName);
    }
  }
}

namespace NamespaceDemo
{
  using Alpha;
  using Beta;

  class Program
  {
    public void AnnounceSelf()
    {
      Console.Write("\n  this is {0} speaking", this.GetType().FullName);
    }
    static void Main(string[] args)
    {
      Console.Write("\n  Namespace Demo");
      Console.Write("\n ================\n");

      Program prog = new Program();
      prog.AnnounceSelf();

      // The Alpha prefix is optional here because the using directives already import both
      // namespaces.
      Alpha.FirstSpeaker firstSpeaker = new Alpha.FirstSpeaker();
      firstSpeaker.AnnounceSelf();

      Alpha.SecondSpeaker secondSpeaker = new Alpha.SecondSpeaker();
      secondSpeaker.AnnounceSelf();

      Beta.ThirdSpeaker thirdSpeaker = new Beta.ThirdSpeaker();
      thirdSpeaker.AnnounceSelf();

      Beta.FourthSpeaker fourthSpeaker = new Beta.FourthSpeaker();
      fourthSpeaker.AnnounceSelf();

      // Each Write starts rather than ends with a newline, so the last line needs this closing
      // break.
      Console.Write("\n\n");
    }
  }
}
