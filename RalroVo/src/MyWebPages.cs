/*
 * Case-insensitive replace-all for page or URL text. On failure it reports the error and returns
 * the text as replaced so far.
 */
using System;

namespace RalroVo
{
    static class MyWebPages
    {
        #region Web Page Related

        /// <summary>
        /// Matching ignores case, but text outside the matches keeps its original case. An empty
        /// searchValue returns the input unchanged.
        /// </summary>
        internal static string ReplaceString(string url, string searchValue, string replaceText)
        {
            string whitelistPageContents = url;

            try
            {
                string saveToLowerCase = url;
                int startIndex = 0;

                if (searchValue.Length == 0)
                {
                    return whitelistPageContents;
                }

                do
                {
                    int index = saveToLowerCase.ToLower().IndexOf(searchValue.ToLower(), startIndex, StringComparison.OrdinalIgnoreCase);

                    if (index != -1)
                    {
                        whitelistPageContents = (whitelistPageContents.Substring(0, index) + replaceText)
                            + whitelistPageContents.Substring(index + searchValue.Length, (whitelistPageContents.Length - index - searchValue.Length));

                        saveToLowerCase = whitelistPageContents.ToLower();
                        // The search resumes after the inserted text, so a replacement that
                        // contains the search value is not matched again. Example: "aXbx" with "x"
                        // and "yy" gives "ayybx", then "ayybyy", and then no match from index 6.
                        startIndex = index + (replaceText ?? string.Empty).Length;
                    }
                    else
                    {
                        break;
                    }
                }
                while (true);
            }
            catch (Exception exception)
            {
                MainForm.SendErrorReport("URL [" + url + "], Search Value [" + searchValue + "], Replace Text [" + replaceText + "].", exception);
            }

            return whitelistPageContents;
        }

        #endregion Web Page Related
    }
}
