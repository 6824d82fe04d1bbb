// Stand-in for PascalABC.NET's PABCExtensions unit: caps.cs only names it in a using and calls its init, which has nothing to set up here.
namespace PABCExtensions
{
}

namespace PABCExtensions_implementation______
{
  public static class PABCExtensions_implementation______
  {
    public static void Init() {
    }
  }
}
