/*
 * Starts caps by initializing its units, playing, then finalizing them, in that order.
 */
using System;

namespace caps
{
  public static class Program
  {
    [STAThread]
    public static void Main()
    {
      caps.InitUnits();
      caps.Play();
      caps.FinalizeUnits();
    }
  }
}
