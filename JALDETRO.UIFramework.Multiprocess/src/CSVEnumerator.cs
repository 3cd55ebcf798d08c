using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;

namespace JALDETRO.UIFramework
{
  /// <summary>
  /// Reads CSVManager's shared reader one line per row, splitting each line at the separator
  /// (a string: MetaCodeDetail uses "~/"). Rows are read from wherever the stream stands; the
  /// callers set the stream back to 0 before they enumerate.
  /// </summary>
  public class CSVEnumerator : IEnumerator<CSVRow>
  {
    private readonly StreamReader reader;
    private readonly String[] separator;
    private readonly List<Tuple3_5<Int32, String>> metadata;

    public CSVEnumerator(StreamReader reader, String separator, List<Tuple3_5<Int32, String>> metadata)
    {
      this.reader = reader;
      this.separator = new String[] { separator };
      this.metadata = metadata;

      // The caller has just moved the stream; characters still buffered from an earlier read
      // belong to the old position.
      this.reader.DiscardBufferedData();
    }

    public CSVRow Current { get; private set; }

    object IEnumerator.Current
    {
      get { return this.Current; }
    }

    public bool MoveNext()
    {
      String line = this.reader.ReadLine();
      if (line == null)
      {
        this.Current = null;
        return false;
      }

      this.Current = new CSVRow(this.metadata, line.Split(this.separator, StringSplitOptions.None));
      return true;
    }

    public void Reset()
    {
      this.reader.BaseStream.Position = 0;
      this.reader.DiscardBufferedData();
      this.Current = null;
    }

    public void Dispose()
    {
      // The reader belongs to CSVManager and is shared by every enumeration.
    }
  }
}
