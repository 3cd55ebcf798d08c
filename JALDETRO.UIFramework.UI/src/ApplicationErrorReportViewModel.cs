/*
 * Backs the error-report popup. It shows the two error strings passed in through the dialog
 * argument and holds two checkbox states, one for attaching the log file and one for attaching a
 * screen capture. On OK it reads the log file, then publishes a capture event through the event
 * aggregator. It reads back whatever images the subscribers placed in the shared parameter object
 * and encodes them as TIFF bytes.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Media.Imaging;
using System.Windows.Controls;
using Microsoft.Practices.Composite.Presentation.Services;
using CommonServiceLocator;
using Unity;
using Microsoft.Practices.Composite.Regions;
using JALDETRO.UIFramework.FxExtension;
using JALDETRO.UIFramework.Multilingual.Properties;
using System.Windows.Controls.Primitives;
using System.Windows.Media.Animation;
using System.IO;
using Microsoft.Practices.Composite.Events;

namespace JALDETRO.UIFramework.UI
{
    public class ApplicationErrorReportViewModel : ViewModelBase
    {
        public ApplicationErrorReportViewModel()
        {
            Header = Resources.UI_ErrorReport_Title;
        }

        public string ErrorText
        {
            // Input must be a string array with element 0 as the summary text and element 1 as the
            // detail text. An array shorter than two makes ErrorDetailText throw. Both setters
            // ignore the value, so a two-way binding can write back with no effect.
            get { return (Argument.Input as string[])[0]; }
            set { }
        }
        public string ErrorDetailText
        {
            get { return (Argument.Input as string[])[1]; }
            set { }
        }

        /// <summary>
        /// Both attachment options start checked, so the log and the screenshots are included
        /// unless the user clears them.
        /// </summary>
        private bool includeLogFile = true;
        public bool IncludeLogFile
        {
            get { return includeLogFile; }
            set
            {
                includeLogFile = value;
                OnPropertyChanged(this.GetPropertyName(o => o.IncludeLogFile));
            }
        }
        private bool includeImage = true;
        public bool IncludeImage
        {
            get { return includeImage; }
            set
            {
                includeImage = value;
                OnPropertyChanged(this.GetPropertyName(o => o.IncludeImage));
            }
        }

        public bool DoDialogOK()
        {
            // The logger must be the log4net adapter to supply LogFilePath; with any other logger
            // type the cast yields null, and reading the path throws once includeLogFile is true.
            Log4NETLoggerAdapter log = (Logger as Log4NETLoggerAdapter);
            string contents = string.Empty;
            if(includeLogFile)
            {
                using(FileStream logFileStream =
            File.Open(log.LogFilePath, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            {
                using(StreamReader reader = new StreamReader(logFileStream))
                {
                    contents = reader.ReadToEnd();
                }
            }
            }


            byte[] images = null;
            if (includeImage)
            {
                List<BitmapSource> list = new List<BitmapSource>();
                CaptureScreenParameterT data = new CaptureScreenParameterT();
                IEventAggregator aggregator = ServiceLocator.GetInstance<IEventAggregator>();
                CaptureScreenEvent capturescreenEvent = aggregator.GetEvent<CaptureScreenEvent>();
                // Publish goes out with a fresh parameter object, and the count check below reads
                // the BitmapSources list that subscribers filled during the call.
                capturescreenEvent.Publish(data);

                if(data.BitmapSources.Count > 0)
                { 
                    // A multi-frame TIFF lets several captured screens, for example one per
                    // monitor or window, travel as one byte array.
                    TiffBitmapEncoder encoder = new TiffBitmapEncoder();
                    images = TiffBitmapEncoderExtension.GetAsByteArray(encoder, data.BitmapSources);
                }
                // Every path through this method that does not throw returns true.
                return true;
            }

            return true;
        }
        public void DoDialogCancelAction()
        {
        }

    }
}
