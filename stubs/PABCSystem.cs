// Stand-in for PascalABC.NET's PABCSystem unit: the members that caps.cs calls (Random, Sleep, Read, the settings that InitUnits() sets)
// and the inits of PABCSystem and __RedirectIOMode, which have nothing to set up here.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Threading;

namespace PABCSystem
{
  public static class PABCSystem
  {
    public static bool IsConsoleApplication;
    public static Dictionary<string, string> __CONFIG__ = new Dictionary<string, string>();
    static System.Random random = new System.Random();

    // A whole number from 0 to n - 1.
    public static int Random(int n) {
      return random.Next(n);
    }

    public static void Sleep(int ms) {
      Thread.Sleep(ms);
    }

    // The next whitespace-separated integer of the standard input; at its end, EndOfStreamException.
    public static void Read(ref int x) {
      int ch = Console.In.Read();
      while (ch != -1 && char.IsWhiteSpace((char)ch)) {
        ch = Console.In.Read();
      }
      if (ch == -1) {
        throw new EndOfStreamException();
      }
      var text = new StringBuilder();
      while (ch != -1 && !char.IsWhiteSpace((char)ch)) {
        text.Append((char)ch);
        ch = Console.In.Read();
      }
      x = int.Parse(text.ToString());
    }
  }
}

namespace PABCSystem_implementation______
{
  public static class PABCSystem_implementation______
  {
    public static void Init() {
    }
  }
}

namespace __RedirectIOMode_implementation______
{
  public static class __RedirectIOMode_implementation______
  {
    public static void Init() {
    }
  }
}
