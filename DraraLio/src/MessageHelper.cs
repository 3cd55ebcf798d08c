/*
 * Splits ticker strings of the form text, Ticker_Separator, notice number. For "abc;!)@%;123",
 * GetTickerContent returns "abc" and GetTickerLinkNoticeNumer returns "123".
 */
using System;
using System.Linq;

namespace DraraLio
{
    public static class MessageHelper
    {
        public static String GetTickerContent(String data)
        {
            string sending = string.Empty;

            // Empty input returns an empty string; without a separator the whole input is the
            // content.
            if (data != "")
            {
                bool separator = data.Contains(GlobalConst.Ticker_Separator);

                if (separator)
                {
                    try
                    {
                        string[] splitedText = data.Split(
                        new string[] { GlobalConst.Ticker_Separator }, StringSplitOptions.None);
                        // Only text before the first separator is kept; input starting with the
                        // separator yields an empty string.
                        sending = splitedText[0];
                    }
                    catch { }
                }
                else
                {
                    sending = data;
                }
            }
            return sending;
        }

        public static String GetTickerLinkNoticeNumer(String data)
        {
            string sending = string.Empty;

            if (data != "")
            {
                bool separator = data.Contains(GlobalConst.Ticker_Separator);
                // Without a separator there is no notice number, so the result stays empty.
                if (separator)
                {
                    try
                    {
                        string[] splitedText = data.Split(
                        new string[] { GlobalConst.Ticker_Separator }, StringSplitOptions.None);
                        // A string containing the separator always splits into at least two parts,
                        // so index 1 exists; any parts after a second separator are ignored.
                        if (!string.IsNullOrEmpty(splitedText[1]))
                        {
                            sending = splitedText[1];
                        }
                    }
                    catch { }
                }
            }
            return sending;
        }
    }
}
