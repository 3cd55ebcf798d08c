/*
 * Appends timestamped trace lines to a fixed log file through one lazily created shared instance,
 * but only while a marker file exists. The first access to Instance builds the writer, starting
 * its stopwatches, and logs a header with UTC and local time. Each WriteLog call formats the
 * message with its args, echoes it to Trace, and appends an indented copy to the file under a
 * lock.
 */
#define TRACE

#region Using Directives

using System;
using System.IO;
using System.Diagnostics;
using System.Text;
using System.Globalization;
using System.Threading;

#endregion

namespace JALDETRO.UIFramework.Infrastructure
{
	/// <summary>
	/// Logs information about fired events at runtime.
	/// </summary>
	public class DxLogWriter
	{
		#region FIELDS

		private static DxLogWriter dxLogWriter = null;
		private string logFilePath = @"c:\dxLog.txt";
		private static readonly Object syncObject = new Object();
		private Stopwatch executionTime = new Stopwatch();
		private Stopwatch executionStartTime = new Stopwatch();

		#endregion

		#region CONTRUCTOR

		/// <summary>
		/// Both stopwatches start here, so every elapsed time in the log counts from the first
		/// access to Instance.
		/// </summary>
		private DxLogWriter()
		{
			this.executionTime.Reset();
			this.executionTime.Start();

			this.executionStartTime.Reset();
			this.executionStartTime.Start();
		}

		#endregion

		#region PROPERTIES

		private bool IsTrace
		{
			get
			{
				// This is checked on every WriteLog call, so creating or deleting the marker file
				// turns logging on or off while the program runs.
				return File.Exists(@"c:\dxTrace.txt");
			}
		}

		/// <summary>
		/// Gets the DxLogWriter instance.
		/// </summary>
		public static DxLogWriter Instance
		{
			get
			{
				if (dxLogWriter == null)
				{
					dxLogWriter = new DxLogWriter();
					DateTime utcDateTime = DateTime.UtcNow;
					DateTime localDateTime = utcDateTime.ToLocalTime();
					StringBuilder logText = new StringBuilder();
					logText.Append(Environment.NewLine);
					logText.Append(Environment.NewLine);
					logText.Append("Log Entry : ");
					logText.Append(Environment.NewLine);
					logText.Append(Environment.NewLine);
					logText.Append(utcDateTime.ToLongDateString() + " ");
					logText.Append(utcDateTime.ToLongTimeString() + " "); logText.Append("(local: " + localDateTime.ToLongDateString() + " ");
					logText.Append(localDateTime.ToLongTimeString() + ")\r\n\r\n");
					// The header goes through WriteLog like any message, so it is dropped if the
					// marker file is missing at this moment.
					dxLogWriter.WriteLog(false, logText.ToString());
				}
				return dxLogWriter;
			}
		}

		#endregion

		#region METHODS

		/// <summary>
		/// Logs the message.
		/// </summary>
		/// <param name="resetStopWatch">Not used</param>
		/// <param name="logMessage">Log Message</param>
		/// <param name="args">Format arguments for the log message</param>
		public void WriteLog(Boolean resetStopWatch, String logMessage, params Object[] args)
		{
			if (!this.IsTrace)
				return;

			try
			{
				Monitor.Enter(syncObject);

				StackTrace st = new StackTrace();
				StackFrame[] sfArray = st.GetFrames();
				String filePathName = logFilePath;
				FileStream fs = new FileStream(filePathName, FileMode.Append, FileAccess.Write, FileShare.Write);
				StreamWriter logFileWriter = new StreamWriter(fs);

				TimeSpan ts = this.executionStartTime.Elapsed;

				// The format is hours, minutes, seconds and hundredths: 1 h 2 min 3 s 456 ms gives
				// 01:02:03.45; whole days are dropped because only ts.Hours is used.
				String elapsedTime = String.Format("{0:00}:{1:00}:{2:00}.{3:00}", ts.Hours, ts.Minutes, ts.Seconds, ts.Milliseconds / 10);

				StringBuilder leadingSpace = new StringBuilder();
				// One space is added per stack frame, so calls from deeper in the stack are
				// indented further in the file.
				leadingSpace.Append(' ', sfArray.Length);

				// logMessage is spliced into a format string and then formatted with args, so its
				// placeholders refer to args; a brace with no matching arg throws here and the
				// catch below silently skips the entry.
				String finalLogMessage = string.Format(CultureInfo.InvariantCulture, string.Format("================={0}:{1}:{2}",
					   elapsedTime, "", logMessage), args);

				// Create some output
				System.Diagnostics.Trace.WriteLine(finalLogMessage);

				//Log the message
				finalLogMessage = string.Format(CultureInfo.InvariantCulture, string.Format("{0}:{1}:{2}",
					   elapsedTime, leadingSpace.ToString(), logMessage), args);

				StringBuilder writingLogMessage = new StringBuilder(finalLogMessage);
				writingLogMessage.Append(Environment.NewLine);
				logFileWriter.Write(writingLogMessage.ToString());
				logFileWriter.Flush();
				logFileWriter.Close();
			}
			catch (Exception)
			{
				//Dont throw exception, because of log is optional
			}
			finally
			{
				//Release the lock
				Monitor.Exit(syncObject);
			}
		}

		#endregion
	}
}
