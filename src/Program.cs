using System;

namespace caps
{
  public static class Program
  {
    [STAThread]
    public static void Main()
    {
      caps.da();
      caps.cz();
      caps.db();
    }
  }
}
