/*
 * Custom formatter that cuts a value's text into fixed-length pieces joined by a delimiter;
 * GetFormat returns the instance itself, so it is passed as the provider, and Format reads each
 * format digit as one segment length.
 */
using System;
using System.Linq;
using System.Text;

namespace JALDETRO.UIFramework
{
    /// <summary>
    /// 切割格式工具.
    /// </summary>
    public class JALDETROSplitFormatter : IFormatProvider, ICustomFormatter
    {
        private int targetLength = 0;
        private string targetDefaultformat = "352";
        private string targetDelimiter = "-";

        public JALDETROSplitFormatter(string delimiter = "-", int maxlength = 10)
        {
            targetDelimiter = delimiter;
            targetLength = maxlength;
        }

        public Object GetFormat(Type formatType)
        {
            if (formatType == typeof(ICustomFormatter))
            {
                return this;
            }
            else
            {
                return null;
            }
           
        }

        public string Format(string format, Object arg, IFormatProvider formatProvider)
        {
            int?[] segform = new int?[1024];
            int total   = 0;
            int seglength = 0;
            StringBuilder strLeft = new StringBuilder();
            // Returns null unless the provider passed in is this very instance.
            if (!Equals(formatProvider))
            {
                return null;
            }

            if (string.IsNullOrEmpty(format))
                format = targetDefaultformat;

            seglength = format.Length;
            for (int i = 0; i < seglength; i++)
            {
                // Each character is one segment length, so "352" means 3, 5 and 2; a non-digit
                // makes int.Parse throw.
                int seg = int.Parse(format.Substring(i, 1));
                segform[i] = seg;
                total += seg;
            }

            string argstr = arg.ToString();
            // The check uses the unpadded text, so a value shorter than the summed lengths gives
            // null even if padding would lengthen it.
            if (total > argstr.Length)
                return null;

            if (argstr.Length < targetLength)
                argstr = argstr.PadLeft(targetLength,'0');

            int seglen = 0;
            int aidx = 0;
            int fidx = 0;

            // Unused slots stay null and end the loop; "1234567890" with "352" gives
            // "123-45-67890", and characters past the summed lengths are dropped.
            foreach (int? len in segform)
            {
                if (!len.HasValue)
                {
                    break;
                }

                seglen = len.Value;

                strLeft.Append(argstr.Substring(aidx, seglen));

                if (segform[++fidx].HasValue) //列入下一筆還有資料,就先補上橫線
                {
                    strLeft.Append(targetDelimiter);
                }

                aidx += seglen;
            }


            return strLeft.ToString();
        }
    }
}
