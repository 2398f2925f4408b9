/*
 * Replaces date and time tokens in a name with the current short date or time, then rewrites
 * separators those values bring.
 */
using System;


namespace NewFolderWizard
{
    public class Utilities
    {
        public string processConstants(string dataInput)
        {
            string result = dataInput.Replace("%D", DateTime.Now.ToShortDateString());
            result = result.Replace("%d", DateTime.Now.ToShortDateString());
            result = result.Replace("%T", DateTime.Now.ToShortTimeString());
            result = result.Replace("%t", DateTime.Now.ToShortTimeString());

            // The test reads the original input lowercased, so either case triggers it, and every
            // slash in the result becomes a hyphen.
            if (dataInput.ToLower().Contains("%d"))
            {
                result = result.Replace("/","-");

            }

            if (dataInput.ToLower().Contains("%t"))
            {
                result = result.Replace(":", "");

            }


            return result;
        }

    }
}
