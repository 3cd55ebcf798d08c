/*
 * Opens a data file beside the entry assembly and yields its rows through CSVEnumerator. It
 * prefers a gzip-compressed ".data" copy over the plain ".csv". The StreamReader is static: the
 * first instance builds it, later instances only rewind it, and Dispose clears it when it wraps
 * the disposing instance's stream.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows;
using System.IO;
using System.ServiceModel;

namespace JALDETRO.UIFramework
{
  /// <summary>
  /// csv 1行分のデータを保持して置くクラス
  /// </summary>
  public class CSVRow
  {
    protected List<Tuple3_5<Int32, String>> Metadata { get; set; }

    /// <summary>
    /// Keeps the given list and array references as they are; nothing is copied.
    /// </summary>
    public CSVRow(List<Tuple3_5<Int32, String>> metadata, String[] columnData)
    {
      this.Metadata = metadata;
      this.ColumnData = columnData;
    }

    public String[] ColumnData { get; set; }
  }

  public class CSVManager : IEnumerable<CSVRow>, IDisposable
  {
    /// <summary>
    /// テーブル列メタデータ
    /// </summary>
    protected static List<Tuple3_5<Int32, String>> ColumnMetadata { get; set; }

    protected String Separator { get; set; }
    protected Stream Stream { get; set; }
    public static StreamReader Reader { get; set; }
    protected Encoding Encoding { get; set; }
    public CSVManager(String filename, String separator, Encoding encoding)
    {
      this.Separator = separator;
      this.Encoding = encoding;

      #region 圧縮への対応

      // When a reader already exists this block is skipped, so this instance's Stream stays null
      // and its Dispose leaves the shared reader alone.
      if (Reader == null)
      {
        var workerCurrentDirectory = Path.GetDirectoryName(Assembly.GetEntryAssembly().Location); // ワーカー側のアップデートフォルダ
        var workerCsvFileFullPath = Path.Combine(workerCurrentDirectory, filename);
        // For example "C:\App\list.csv" becomes "C:\App\list.data".
        workerCsvFileFullPath = workerCsvFileFullPath.Replace(".csv", ".data"); // 圧縮csvを取得
        if (File.Exists(workerCsvFileFullPath))  // 圧縮csvファイルが存在するか
        {
          // The whole compressed file is read into memory and decompressed into resultStream,
          // which becomes Stream and so is not disposed here.
          byte[] compressValue = File.ReadAllBytes(workerCsvFileFullPath);  // 圧縮csv取得
          MemoryStream resultStream = new MemoryStream();
          using (MemoryStream readMemoryStream = new MemoryStream(compressValue))
          {
            using (System.IO.Compression.GZipStream readGzStream = new System.IO.Compression.GZipStream(readMemoryStream, System.IO.Compression.CompressionMode.Decompress))  // 解凍
            {
              readGzStream.CopyTo(resultStream);    // 解凍した圧縮csvからcsvにする
              readGzStream.Close();
              resultStream.Position = 0;            // ストリームの位置リセット
            }
          }
          Stream = resultStream;
        }
        else
        {
          workerCsvFileFullPath = workerCsvFileFullPath.Replace(".data", ".csv");
          Stream = File.OpenRead(workerCsvFileFullPath);
          Stream.Position = 0; // ストリームの位置をリセット
        }

        // With no encoding given, StreamReader's default UTF-8 decoding with byte-order-mark
        // detection applies.
        if (Reader == null && Encoding == null)
          Reader = new StreamReader(Stream);
        else if (Reader == null)
          Reader = new StreamReader(Stream, Encoding);
      }
      #endregion

      // Runs on every construction, so each new instance starts the shared reader's underlying
      // stream at its first byte.
      Reader.BaseStream.Position = 0;
    }

    #region IEnumerable<CSVRow> メンバ

    IEnumerator IEnumerable.GetEnumerator()
    {
      return new CSVEnumerator(Reader, this.Separator, ColumnMetadata);
    }

    IEnumerator<CSVRow> IEnumerable<CSVRow>.GetEnumerator()
    {
      return new CSVEnumerator(Reader, this.Separator, ColumnMetadata);
    }

    #endregion

    public IEnumerable<CSVRow> Rows()
    {
      // The identity Select wraps this instance, so each enumeration of the result calls
      // GetEnumerator and gets a new CSVEnumerator.
      return this.Select(t => t);
    }

    public void Dispose()
    {
      if (Stream != null)
      {
        Stream.Close();
        if (Reader != null && Reader.BaseStream == Stream) Reader = null;
      }
    }
  }
}
