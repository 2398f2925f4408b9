using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;

namespace NewFolderWizard
{
    /// <summary>
    /// Builds numbered folder names and creates them under one parent, reporting each step through
    /// OnFeedback.
    /// </summary>
    public class FolderOperations
    {
        /// <summary>
        /// Event to push statues back to the UI
        /// </summary>
        public delegate void ProgressFeedbackDelegate(string progressMessage, int counterCurrent, int counterMax);
        public event ProgressFeedbackDelegate OnFeedback;


        /// <summary>
        /// Generates a name/value collection of folder names to create.
        /// </summary>
        /// <param name="prefix">Prefix to add before number.</param>
        /// <param name="suffix">Suffix to add after number.</param>
        /// <param name="startingNumber">Starting number to generate the list.</param>
        /// <param name="endingNumber">Final number in the generated list.</param>
        /// <param name="increment">Increment to add until endingNumber is reached.</param>
        /// <param name="padZeros">Pad the generated numbers with zeros</param>
        /// <param name="padLength">The length of the number following the prefix. -1 autopads to the max length of endingNumber</param>
        /// <returns>Name collection generated from input values.</returns>
        public NameValueCollection GenerateFolderList(string prefix, string suffix, int startingNumber, int endingNumber, int increment, bool padZeros, int padLength)
        {
            NameValueCollection generatedFolderList = new NameValueCollection();
            int numLength = 1;
            // An empty format prints the number unpadded; a run of zeros pads to at least that
            // many digits.
            string strNumLen = "";
            string currFolder = "";
            Utilities utils = new Utilities(); 

            if (padZeros)
            {
                if (padLength == -1)
                {
                    // Example: endingNumber 250 gives numLength 3 and format "000", so 7 becomes
                    // "007".
                    numLength = endingNumber.ToString().Length;
                    //add zeros to number
                    strNumLen = strNumLen.PadLeft(numLength, '0');
                }
                else
                {
                    //add zeros to the length user set in the padding.
                    strNumLen = strNumLen.PadLeft(padLength, '0');
                }
            }

            // increment must be above zero or the loop never ends; a start above the end yields an
            // empty list.
            for (int count = startingNumber; count <= endingNumber; count += increment)
            {
                if (OnFeedback != null)
                {
                    // Reports the number itself, not a position, so progress only runs 0..max when
                    // counting from 0 by 1.
                    OnFeedback("Folder List Item", count, endingNumber);
                }
                //Create folder name
                currFolder = prefix + count.ToString(strNumLen) + suffix;
                //*** process constants.
                currFolder = utils.processConstants(currFolder);

                //Add folder name to collection
                generatedFolderList.Add(count.ToString(), currFolder);
            }
            if (OnFeedback != null)
            {
                OnFeedback("GenerateFolderList Finish", 0, endingNumber);
            }
            return generatedFolderList;
        }




        /// <summary>
        /// Create new folders in the provided list.
        /// </summary>
        /// <param name="folderList">List of folder names to create</param>
        /// <param name="targetFolder">Parent folder to create the new folders in.</param>
        /// <returns>feedback to the user on the creation process.</returns>
        public string CreateNewFolders(NameValueCollection folderList, string targetFolder)
        {
            DirectoryInfo parentFolder = new DirectoryInfo(targetFolder);
            int successCounter = 0;

            //loop through items in list
            for (int i = 0; i < folderList.Count; i++)
            {
                //Attemp to create folder
                try
                {
                    // An already existing folder raises no error here, so it still counts as a
                    // success.
                    parentFolder.CreateSubdirectory(folderList[i]);
                    successCounter++;
                }
                catch (Exception err)
                {
                    if (OnFeedback != null)
                    {
                        OnFeedback("New Folder Error", 0, folderList.Count);
                    }
                    // The first failure ends the run; folders created before it are kept.
                    return "There was an error when attempting to create a folder: \r\n\r\n" + folderList[i] + "\r\n\r\n" + err.Message;
                }
                if (OnFeedback != null)
                {
                    OnFeedback("New Folder Created", i + 1, folderList.Count);
                }
            }
            if (OnFeedback != null)
            {
                OnFeedback("CreateNewFolders Finish", 0, folderList.Count);
            }
            return successCounter.ToString("#,0") + " of " + folderList.Count.ToString("#,0") + " folders successfully created.";
        }

    }
}
