/*
 * Checks IniFiles by writing values, saving them with UpdateFile and reading them back through a
 * new instance, so that only what reached the disk counts. It also covers the defaults returned
 * for a missing file or section and for values that cannot be parsed.
 */
using System.Collections.Specialized;
using System.IO;
using System.Text;
using System.Windows.Forms;
using NUnit.Framework;
using 天天抽奖软件.Class;

namespace 天天抽奖软件.Tests
{
    [TestFixture]
    public class IniFilesTests : TestBase
    {
        /// <summary>
        /// The file sits in the Ini folder, which TestBase empties before each test, so every test
        /// starts without it.
        /// </summary>
        private static readonly string FileName = Application.StartupPath + "\\Ini\\Test.ini";

        [Test]
        public void SavedValuesAreInTheFileAndReadBackByANewReaderInFileOrder()
        {
            IniFiles ini = new IniFiles(FileName);
            ini.WriteString("A", "Name", "一等奖,3,2");
            ini.WriteInteger("B", "X", 5);
            ini.WriteBool("A", "Bold", true);
            // Writing X a second time replaces it, so the file holds only -7.
            ini.WriteInteger("B", "X", -7);
            ini.UpdateFile();
            // The file is read in the system's ANSI code page.
            Assert.That(File.ReadAllText(FileName, Encoding.Default), Is.StringContaining("X=-7"));

            IniFiles restarted = new IniFiles(FileName);
            Assert.AreEqual("一等奖,3,2", restarted.ReadString("A", "Name", ""));
            Assert.AreEqual(-7, restarted.ReadInteger("B", "X", 0));
            Assert.IsTrue(restarted.ReadBool("A", "Bold", false));
            StringCollection keys = new StringCollection();
            restarted.ReadSection("A", keys);
            // Keys come back in the order they were first written: Name before Bold.
            CollectionAssert.AreEqual(new string[] { "Name", "Bold" }, keys);

            restarted.EraseSection("A");
            restarted.UpdateFile();
            // Erasing section A leaves section B intact on disk.
            Assert.AreEqual("gone", new IniFiles(FileName).ReadString("A", "Name", "gone"));
            Assert.AreEqual(-7, new IniFiles(FileName).ReadInteger("B", "X", 0));
        }

        [Test]
        public void AMissingFileOrAnUnreadableValueGivesTheDefault()
        {
            IniFiles ini = new IniFiles(FileName);
            StringCollection keys = new StringCollection();
            // The stale entry shows that ReadSection clears the collection instead of appending to
            // it.
            keys.Add("left over");
            ini.ReadSection("A", keys);
            Assert.AreEqual(0, keys.Count);
            Assert.AreEqual("d", ini.ReadString("A", "Name", "d"));

            ini.WriteString("A", "X", "abc");
            // "abc" is not a number, so ReadInteger returns the default 4. ReadBool likewise falls
            // back to its default of true.
            Assert.AreEqual(4, ini.ReadInteger("A", "X", 4));
            Assert.IsTrue(ini.ReadBool("A", "X", true));
        }
    }
}
