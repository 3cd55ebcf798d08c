using System;

namespace JALDETRO.UIFramework
{
  /// <summary>
  /// A pair of values (the .NET 3.5 era stand-in for Tuple&lt;T1, T2&gt;). CSVRow and CSVManager keep
  /// their column metadata (index, name) in it.
  /// </summary>
  public class Tuple3_5<T1, T2>
  {
    public Tuple3_5(T1 item1, T2 item2)
    {
      this.Item1 = item1;
      this.Item2 = item2;
    }

    public T1 Item1 { get; private set; }

    public T2 Item2 { get; private set; }
  }
}
