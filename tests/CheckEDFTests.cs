/*
 * NUnit tests that write small synthetic EDF files into a fresh temporary folder per test, then
 * check CEdfFile and EdfCheck directly or drive FormMain through reflection. SetUp creates the
 * folder and TearDown deletes it with its contents. WriteEdf builds each file byte by byte so a
 * test can vary one header field. Start reproduces a click on the start button by setting the
 * private path box and invoking the private handler, and Member reads the form's text boxes back.
 */
using System;
using System.IO;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using NUnit.Framework;

namespace CheckEDF.Tests
{
    [TestFixture]
    public class CheckEDFTests
    {
        /// <summary>
        /// Folder for this test's files; a random name keeps tests from seeing each other's files.
        /// </summary>
        string msDir;

        [SetUp]
        public void SetUp()
        {
            msDir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(msDir);
        }

        [TearDown]
        public void TearDown()
        {
            Directory.Delete(msDir, true);
        }

        /// <summary>
        /// 信号2つ(1レコードに4と2サンプル)、37レコードのEDFファイルを書く。先頭の信号の最初のzero個の値が0
        /// </summary>
        string WriteEdf(string name, string version = "0", string recordInformation = "ABC12345", string startDate = "01.02.24",
            string reserved = "", string recordCount = "37", int zero = 10, int cut = 0)
        {
            // Fixed header in EDF field order: version, patient, recording information, start
            // date, start time, header size, reserved, record count, record duration and signal
            // count, 256 characters when startDate has 8; 768 is 256 plus 256 per signal for 2
            // signals.
            StringBuilder header = new StringBuilder();
            header.Append(version.PadRight(8)).Append("X".PadRight(80)).Append(recordInformation.PadRight(80));
            header.Append(startDate).Append("10.20.30").Append("768".PadRight(8)).Append(reserved.PadRight(44));
            header.Append(recordCount.PadRight(8)).Append("100".PadRight(8)).Append("2".PadRight(4));
            // Signal headers: 2 * 216 blank characters, then samples per record of 4 and 2, then
            // the remaining 2 * 32 characters, 512 in all.
            header.Append(new string(' ', 2 * 216)).Append("4".PadRight(8)).Append("2".PadRight(8)).Append(new string(' ', 2 * 32));

            MemoryStream data = new MemoryStream();
            data.Write(Encoding.ASCII.GetBytes(header.ToString()), 0, header.Length);
            // 37 records of 6 samples; within each record, positions 0 to 3 belong to the first
            // signal and 4 to 5 to the second.
            for (int i = 0; i < 37 * 6; i++)
            {
                // zero-- is evaluated only for first-signal samples because && stops early, so the
                // first zero samples of that signal are 0; with zero = 10 these are all of records
                // 0 and 1 and the first 2 of record 2.
                bool isZero = i % 6 < 4 && zero-- > 0;
                data.WriteByte(isZero ? (byte)0 : (byte)1);
                // The high byte is 0, so each sample is 0 or 1 as a little-endian value.
                data.WriteByte(0);
            }

            string path = Path.Combine(msDir, name);
            // cut removes that many bytes from the end to simulate a truncated data part.
            data.SetLength(data.Length - cut);
            File.WriteAllBytes(path, data.ToArray());
            return path;
        }

        static T Member<T>(object target, string name)
        {
            // Reads a private instance field by name; the tests use it to reach the form's
            // controls.
            return (T)target.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(target);
        }

        /// <summary>
        /// 開始ボタンと同じ処理を実行する
        /// </summary>
        static FormMain Start(string filePath)
        {
            FormMain form = new FormMain();
            Member<TextBox>(form, "txtFilePath").Text = filePath;
            // btnStart_Click is private, so it is invoked by reflection with a null sender.
            typeof(FormMain).GetMethod("btnStart_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { null, EventArgs.Empty });
            return form;
        }

        [Test]
        public void StartShowsCollapsedFormWithIcon()
        {
            using (FormMain form = new FormMain())
            {
                Assert.IsNotNull(form.Icon);
                Assert.IsFalse(Member<TableLayoutPanel>(form, "tlpEdfInfo").Visible);
                Assert.AreEqual(150, form.Height);
            }
        }

        [Test]
        public void DropTakesOnlyEdfFile()
        {
            using (FormMain form = new FormMain())
            {
                // OnDragDrop is protected on Control, so reflection calls it to simulate a drop
                // without a real drag operation.
                MethodInfo onDragDrop = typeof(Control).GetMethod("OnDragDrop", BindingFlags.NonPublic | BindingFlags.Instance);
                TextBox txtFilePath = Member<TextBox>(form, "txtFilePath");

                onDragDrop.Invoke(form, new object[] { new DragEventArgs(new DataObject(DataFormats.FileDrop, new string[] { "/data/a.edf" }), 0, 0, 0, DragDropEffects.All, DragDropEffects.All) });
                Assert.AreEqual("/data/a.edf", txtFilePath.Text);

                onDragDrop.Invoke(form, new object[] { new DragEventArgs(new DataObject(DataFormats.FileDrop, new string[] { "/data/b.txt" }), 0, 0, 0, DragDropEffects.All, DragDropEffects.All) });
                // A file without the .edf extension leaves the previous path in place.
                Assert.AreEqual("/data/a.edf", txtFilePath.Text);
            }
        }

        [Test]
        public void StartShowsGoodFile()
        {
            using (FormMain form = Start(WriteEdf("good.edf")))
            {
                Assert.AreEqual("good.edf", Member<TextBox>(form, "txtFileName").Text);
                Assert.AreEqual("正常", Member<TextBox>(form, "txtEdfFormat").Text);
                // The serial ABC12345 is expected to be shown as ABC-12-345.
                Assert.AreEqual("ABC-12-345", Member<TextBox>(form, "txtDeviceName").Text);
                // The end is the start plus 37 records of 100 seconds, i.e. 3700 seconds later.
                Assert.AreEqual("2024/02/01 10:20:30 ～ 2024/02/01 11:22:10", Member<TextBox>(form, "txtStartTime").Text);
                Assert.AreEqual("1時間 1分 40秒", Member<TextBox>(form, "txtTotalTime").Text);
                Assert.AreEqual("2.50秒", Member<TextBox>(form, "txtZeroTime").Text);
            }
        }

        [Test]
        public void StartShowsStandardRecordInformationUnchanged()
        {
            using (FormMain form = Start(WriteEdf("startdate.edf", recordInformation: "Startdate 01-FEB-2024 X X X")))
            {
                Assert.AreEqual("Startdate 01-FEB-2024 X X X", Member<TextBox>(form, "txtDeviceName").Text);
            }
        }

        [Test]
        public void ReadRulesForBrokenFiles()
        {
            // 256バイトに満たないファイル
            CEdfFile shortFile = new CEdfFile();
            File.WriteAllText(Path.Combine(msDir, "short.edf"), "0       ");
            Assert.IsFalse(shortFile.EdfFileRead(Path.Combine(msDir, "short.edf")));
            // The read stops before any field is set, so the recording information stays null.
            Assert.IsNull(shortFile.GetmsRecordInformation());

            // 数値のフィールドが読めないファイル
            File.WriteAllText(Path.Combine(msDir, "text.edf"), new string('a', 600));
            // 600 letters pass the length check, but the numeric header fields cannot be parsed.
            Assert.IsFalse(new CEdfFile().EdfFileRead(Path.Combine(msDir, "text.edf")));

            // データ部が切れているファイル
            CEdfFile cutFile = new CEdfFile();
            // A cut data part still reads successfully because the record loop stops at the short
            // record; the sample counts then differ (222 against 212).
            Assert.IsTrue(cutFile.EdfFileRead(WriteEdf("cut.edf", cut: 20)));
            Assert.AreNotEqual(cutFile.GetHeaderWaveSize(), cutFile.GetDatarWaveSize());

            // レコード数が-1のファイル
            CEdfFile unknownFile = new CEdfFile();
            TimeSpan endTime = new TimeSpan();
            unknownFile.EdfFileRead(WriteEdf("unknown.edf", recordCount: "-1"));
            Assert.IsFalse(unknownFile.GetEndTime(ref endTime));

            // 開始日が読めないファイル
            CEdfFile badDateFile = new CEdfFile();
            DateTime startTime = new DateTime();
            badDateFile.EdfFileRead(WriteEdf("baddate.edf", startDate: "xx.02.24"));
            Assert.IsFalse(badDateFile.GetStartTime(ref startTime));
        }

        [Test]
        public void StartYearsUpTo84AreThisCentury()
        {
            DateTime startTime = new DateTime();
            CEdfFile edfFile = new CEdfFile();
            edfFile.EdfFileRead(WriteEdf("2084.edf", startDate: "01.02.84"));
            Assert.IsTrue(edfFile.GetStartTime(ref startTime));
            // 84 falls in the 2000 to 2084 range and 85 in the 1985 to 1999 range.
            Assert.AreEqual(2084, startTime.Year);

            edfFile = new CEdfFile();
            edfFile.EdfFileRead(WriteEdf("1985.edf", startDate: "01.02.85"));
            Assert.IsTrue(edfFile.GetStartTime(ref startTime));
            Assert.AreEqual(1985, startTime.Year);
        }

        [Test]
        public void EdfDataCheckTellsFormat()
        {
            EdfCheck edfCheck = new EdfCheck();
            CEdfFile edfFile = new CEdfFile();
            edfFile.EdfFileRead(WriteEdf("edfc.edf", reserved: "EDF+C"));
            Assert.AreEqual(0, edfCheck.EdfDataCheck(edfFile));

            edfFile = new CEdfFile();
            edfFile.EdfFileRead(WriteEdf("edfd.edf", reserved: "EDF+D"));
            Assert.AreEqual(1, edfCheck.EdfDataCheck(edfFile));

            edfFile = new CEdfFile();
            // After trimming, the version is "1BIOSEMI" rather than "0", so the format code is 2.
            edfFile.EdfFileRead(WriteEdf("bdf.edf", version: "1BIOSEMI"));
            Assert.AreEqual(2, edfCheck.EdfDataCheck(edfFile));
        }

        [Test]
        public void RecordInfomationCheckTellsSerial()
        {
            EdfCheck edfCheck = new EdfCheck();
            Assert.AreEqual(1, edfCheck.RecordInfomationCheck("Startdate 01-FEB-2024 X X X"));
            Assert.AreEqual(1, edfCheck.RecordInfomationCheck("AB12"));
            Assert.AreEqual(0, edfCheck.RecordInfomationCheck("ABC12345"));
        }

        [Test]
        public void ReadLeavesNoProgressFormOpen()
        {
            new CEdfFile().EdfFileRead(WriteEdf("cut.edf", cut: 20));
            // The cut file makes the record loop end early, and the progress form must still have
            // been closed.
            foreach (Form form in Application.OpenForms)
            {
                Assert.IsNotInstanceOf<ProgressForm>(form);
            }
        }
    }
}
