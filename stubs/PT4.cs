// Stand-in for PascalABC.NET's PT4 unit: only the [Executor] attribute that marks class caps.
namespace PT4
{
  public class ExecutorAttribute : System.Attribute
  {
  }
}
