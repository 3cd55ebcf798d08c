/*
 * Runs a blocking console command loop that controls worker processes held in the shared
 * WorkerProxyPool singleton. It reads one line at a time and handles quit, clear and help itself.
 * For "c" and "t" followed by a process id, it looks up that worker and either saves a JPEG
 * capture of its view or runs its test command. Shutdown and JPEG encoding go through the WPF
 * application's dispatcher.
 */
using System;
using System.Collections.Generic;
using System.Windows.Threading;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Imaging;
using System.IO;
using System.Configuration;

namespace JALDETRO.UIFramework.Multiprocess
{
    public static class ExecuteCommander
    {
        public static void Run(Object state)
        {
            // When the ReservedWorkerCount setting is positive, the loop spins until the pool
            // reports at least one worker before any command is read. A missing or non-numeric
            // setting makes int.Parse throw.
            if (int.Parse(ConfigurationManager.AppSettings["ReservedWorkerCount"]) > 0)
            {
                Console.WriteLine("Wait seconds...");
                while (WorkerProxyPool.Instance.CurrentWorkerCount <= 0)
                    ;
            }

            // Sends Debug output to the console so it appears alongside the command output.
            System.Diagnostics.ConsoleTraceListener consoleTrace = new System.Diagnostics.ConsoleTraceListener();
            System.Diagnostics.Debug.Listeners.Add(consoleTrace);

            string commandHelp = "//////// Command List :\r\n"
                               + " q: quit\r\n"
                               + " cls: clear screen\r\n"
                               + " help: command list\r\n"
                               + " c [process id]: capture view. ex) c 1234\r\n"
                               + " t [process id]: Test Command. ex) t 1234";
            Console.WriteLine(commandHelp);

            while (true)
            {
                // Input is trimmed and lowercased, so "Q " or "HELP" still match.
                string cmd = Console.ReadLine().Trim().ToLower();
                switch (cmd)
                {
                    case "q":
                        // Invoke is synchronous, so Shutdown has run on the dispatcher thread
                        // before return ends the loop.
                        Application.Current.Dispatcher.Invoke(new Action(() => Application.Current.Shutdown()));
                        return;
                    case "cls":
                        Console.Clear();
                        break;
                    case "help":
                        Console.WriteLine(commandHelp);
                        break;
                    default:
                        // Blank input is ignored without printing the help text.
                        if (cmd.Length == 0)
                            break;
                        switch (cmd[0])
                        {
                            case 'c':
                                // TrimStart strips every leading 'c' and space, so "c 1234"
                                // becomes "1234" and "cc 12" becomes "12".
                                cmd = cmd.TrimStart(new char[] { 'c', ' ' });
                                int processId = -1;
                                // A non-numeric id is skipped silently.
                                if (int.TryParse(cmd, out processId))
                                {
                                    WorkerProxy worker = WorkerProxyPool.Instance.GetByProcessId(processId);
                                    Image ret = worker.CaptureByImage();

                                    // The encoding runs through the dispatcher, the thread that
                                    // owns the application's WPF objects. Because Invoke waits,
                                    // the file is fully written before the next command is read.
                                    Application.Current.Dispatcher.Invoke(new Action(() =>
                                        {
                                            // FileMode.Create overwrites the same file on every
                                            // capture.
                                            using (var fs = new FileStream(@"d:\1.jpg", FileMode.Create))
                                            {
                                                var encoder = new JpegBitmapEncoder();
                                                encoder.Frames.Add((ret.Source as BitmapFrame));
                                                encoder.Save(fs);
                                            }
                                        }));
                                    
                                }
                                break;
                            case 't':
                                // The id is parsed the same way as for capture, for example "t
                                // 1234" becomes 1234.
                                cmd = cmd.TrimStart(new char[] { 't', ' ' });
                                processId = -1;
                                if (int.TryParse(cmd, out processId))
                                {
                                    WorkerProxy worker = WorkerProxyPool.Instance.GetByProcessId(processId);
                                    worker.TestCommand();
                                }
                                break;
                        }
                        break;
                }
            }
        }
    }
}
