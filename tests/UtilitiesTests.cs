/*
 * Tests that processConstants replaces %D or %d with the short date, slashes turned to dashes, and
 * %T or %t with the short time, colons removed, and leaves other text, including literal slashes
 * and colons, unchanged.
 */
using System;
using NUnit.Framework;

namespace NewFolderWizard.Tests
{
    [TestFixture]
    public class UtilitiesTests
    {
        [Test]
        public void ProcessConstantsReplacesDateAndTime()
        {
            Utilities utils = new Utilities();
            string date = DateTime.Now.ToShortDateString().Replace("/", "-");
            string time = DateTime.Now.ToShortTimeString().Replace(":", "");

            Assert.AreEqual("x-" + date + "_" + date, utils.processConstants("x/%D_%d"));
            Assert.AreEqual(time + "_" + time, utils.processConstants("%T_%t"));
            Assert.AreEqual("a/b:c", utils.processConstants("a/b:c"));
        }
    }
}
