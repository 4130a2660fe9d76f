/*
 * Reads an EDF file in one pass with EdfFileRead and stores the parsed header fields, the file
 * length and a count of zero samples in instance fields, which the getter methods then return.
 * EdfFileRead parses the fixed 256-byte header, then each signal's samples-per-record field, seeks
 * to the data records and scans them while a ProgressForm shows progress. The getters give
 * meaningful results only after EdfFileRead has run on the same instance. GetStartTime and
 * GetEndTime report through their bool result whether the stored fields could be used.
 */
using System;
using System.Globalization;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace CheckEDF
{
    /// <summary>
    /// EDFファイル(European Data Format)の読み込み
    /// </summary>
    public class CEdfFile
    {
        /// <summary>
        /// 固定ヘッダおよび信号ごとのヘッダのバイト数
        /// </summary>
        const int HEADER_SIZE = 256;

        /// <summary>
        /// 信号ヘッダ内で「1レコードのサンプル数」が始まる位置(信号数を掛ける)
        /// </summary>
        const int SAMPLES_FIELD_POSITION = 216;

        string msVersion = null;
        string msRecordInformation = null;
        string msStartDate = null;
        string msStartTime = null;
        string msReserved = null;
        /// <summary>
        /// Header size in bytes, taken from the header itself; data records are read from this
        /// offset, and GetDatarWaveSize subtracts it from the file length.
        /// </summary>
        long nHeaderSize = 0;
        /// <summary>
        /// Number of data records from the header; it may be -1, in which case the record loop does
        /// not run and GetEndTime reports the duration as unavailable.
        /// </summary>
        long nRecordCount = 0;
        double dRecordDuration = 0;
        /// <summary>
        /// Samples per data record for each signal, in header order; index 0 is the signal whose
        /// zero samples are counted.
        /// </summary>
        int[] nSamples = new int[0];
        /// <summary>
        /// Sum of nSamples, i.e. the samples in one record; each sample is 2 bytes, so with signals
        /// of 4 and 2 samples this is 6 and a record is 12 bytes.
        /// </summary>
        long nRecordSamples = 0;
        long nFileLength = 0;
        /// <summary>
        /// Count of first-signal samples whose 16-bit value is zero, accumulated over the complete
        /// records read.
        /// </summary>
        long nZero = 0;

        /// <summary>
        /// EDFファイルの読み込み
        /// </summary>
        /// <param name="filePath">EDFファイルのパス</param>
        /// <returns>ヘッダとデータレコードが読めたか否か</returns>
        public bool EdfFileRead(string filePath)
        {
            // The reader owns the file stream, so both are closed when the using block ends,
            // including on the early false returns.
            using (BinaryReader reader = new BinaryReader(File.OpenRead(filePath)))
            {
                nFileLength = reader.BaseStream.Length;

                //固定ヘッダに満たないファイルは読まない
                byte[] header = reader.ReadBytes(HEADER_SIZE);
                // ReadBytes returns fewer bytes at the end of the stream instead of throwing, so a
                // short array means the file is under 256 bytes; the string fields then stay null,
                // which GetEndTime checks.
                if (header.Length < HEADER_SIZE)
                {
                    return false;
                }

                // Offsets and lengths follow the EDF fixed header layout; GetField trims the space
                // padding, so a version of "0" followed by seven spaces becomes "0".
                msVersion = GetField(header, 0, 8);
                msRecordInformation = GetField(header, 88, 80);
                msStartDate = GetField(header, 168, 8);
                msStartTime = GetField(header, 176, 8);
                msReserved = GetField(header, 192, 44);

                //数値のフィールド
                int nSignalCount = 0;
                // A field that is not a number fails the read; the duration is parsed with the
                // invariant culture so a decimal point is read the same way on any locale.
                if (!long.TryParse(GetField(header, 184, 8), out nHeaderSize)
                    || !long.TryParse(GetField(header, 236, 8), out nRecordCount)
                    || !double.TryParse(GetField(header, 244, 8), NumberStyles.Float, CultureInfo.InvariantCulture, out dRecordDuration)
                    || !int.TryParse(GetField(header, 252, 4), out nSignalCount))
                {
                    return false;
                }

                //ヘッダに記載したサイズよりファイルが短い場合
                byte[] signalHeader = reader.ReadBytes(nSignalCount * HEADER_SIZE);
                // Both the header size stated in the header and the full block of per-signal
                // headers (256 bytes per signal) must fit in the file.
                if (nFileLength < nHeaderSize || signalHeader.Length < nSignalCount * HEADER_SIZE)
                {
                    return false;
                }

                //信号ごとの1レコードのサンプル数
                nSamples = new int[nSignalCount];
                for (int i = 0; i < nSignalCount; i++)
                {
                    // Signal headers are stored field by field across all signals, so signal i's
                    // samples-per-record field starts at 216 * signal count + 8 * i; with 2
                    // signals, signal 1's field is at 432 + 8 = 440.
                    if (!int.TryParse(GetField(signalHeader, SAMPLES_FIELD_POSITION * nSignalCount + 8 * i, 8), out nSamples[i]))
                    {
                        return false;
                    }
                    nRecordSamples += nSamples[i];
                }

                //データレコードの読み込み
                reader.BaseStream.Seek(nHeaderSize, SeekOrigin.Begin);
                //解析中の画面を表示する(レコード数が-1の場合は0)
                ProgressForm progressForm = new ProgressForm();
                // The maximum is clamped at 0 so that a record count of -1 does not set a negative
                // maximum.
                progressForm.progressBar1.Maximum = (int)Math.Max(nRecordCount, 0);
                progressForm.Show();
                //表示を描画する
                Application.DoEvents();
                try
                {
                    // Records are read in sequence from the seek position; a count of 0 or -1
                    // skips the loop and leaves nZero unchanged.
                    for (long i = 0; i < nRecordCount; i++)
                    {
                        // One record holds every signal's samples back to back, with the first
                        // signal first.
                        byte[] record = reader.ReadBytes((int)nRecordSamples * 2);
                        //ファイルが途中で切れている場合は読み込みを終える
                        if (record.Length < nRecordSamples * 2)
                        {
                            break;
                        }

                        //対象波形(先頭の信号)の値が0のサンプル数を数える
                        for (int j = 0; j < nSamples[0]; j++)
                        {
                            // A sample is a 2-byte little-endian integer, so two zero bytes mean
                            // the value 0; only the first nSamples[0] samples of a record belong
                            // to the first signal.
                            if (record[j * 2] == 0 && record[j * 2 + 1] == 0)
                            {
                                nZero++;
                            }
                        }
                        // i + 1 stays within the maximum because the loop runs at most
                        // nRecordCount times; Update repaints because this loop blocks the message
                        // loop.
                        progressForm.progressBar1.Value = (int)(i + 1);
                        progressForm.progressBar1.Update();
                    }
                }
                finally
                {
                    // Closing in finally removes the progress window even when reading throws or
                    // the loop ends early.
                    progressForm.Close();
                }
            }

            return true;
        }

        /// <summary>
        /// ヘッダのフィールドをASCII文字列で取得
        /// </summary>
        private string GetField(byte[] header, int position, int length)
        {
            // ASCII decoding plus Trim turns a space-padded, fixed-width field into its value;
            // position and length must lie inside the array.
            return Encoding.ASCII.GetString(header, position, length).Trim();
        }

        /// <summary>
        /// 計測開始日時の取得
        /// </summary>
        /// <param name="startTime">開始日時</param>
        /// <returns>取得できたか否か</returns>
        public bool GetStartTime(ref DateTime startTime)
        {
            DateTime dtRead;
            // EDF stores the date and time as dd.mm.yy and hh.mm.ss with dots; a field that is
            // unreadable, or was never read, fails the parse.
            if (!DateTime.TryParseExact(msStartDate + " " + msStartTime, "dd.MM.yy HH.mm.ss", CultureInfo.InvariantCulture, DateTimeStyles.None, out dtRead))
            {
                return false;
            }

            //85～99年は1985～1999年、00～84年は2000～2084年
            int nYear = dtRead.Year % 100;
            // AddYears adds the difference between the target year and the parsed year: if "84"
            // parsed as 1984, nYear is 84 and 2084 - 1984 = 100 years are added; 1985 gives a
            // difference of 0.
            startTime = dtRead.AddYears((nYear >= 85 ? 1900 : 2000) + nYear - dtRead.Year);
            return true;
        }

        /// <summary>
        /// 継続時間(データレコード数×1レコードの秒数)の取得
        /// </summary>
        /// <param name="endTime">継続時間</param>
        /// <returns>取得できたか否か</returns>
        public bool GetEndTime(ref TimeSpan endTime)
        {
            // msRecordInformation is null until the fixed header has been read.
            if (msRecordInformation == null || nRecordCount == -1)
            {
                return false;
            }

            // Example: 37 records of 100 seconds give 3700 seconds, i.e. 1 hour 1 minute 40
            // seconds.
            endTime = TimeSpan.FromSeconds(nRecordCount * dRecordDuration);
            return true;
        }

        /// <summary>
        /// ヘッダに記載している波形数
        /// </summary>
        public long GetHeaderWaveSize()
        {
            // Samples the header promises, e.g. 37 records * 6 samples = 222.
            return nRecordCount * nRecordSamples;
        }

        /// <summary>
        /// データ部の実際の波形数
        /// </summary>
        public long GetDatarWaveSize()
        {
            // Samples actually present after the header, at 2 bytes each; 768 + 444 bytes gives
            // 222, and cutting 20 bytes gives 212, so a comparison with GetHeaderWaveSize exposes
            // a truncated data part.
            return (nFileLength - nHeaderSize) / 2;
        }

        /// <summary>
        /// 記録情報(Local recording identification)の取得
        /// </summary>
        public string GetmsRecordInformation()
        {
            return msRecordInformation;
        }

        /// <summary>
        /// 対象波形の値が0のサンプル数の取得
        /// </summary>
        public long GetnZero()
        {
            return nZero;
        }

        /// <summary>
        /// バージョンの取得
        /// </summary>
        public string GetmsVersion()
        {
            return msVersion;
        }

        /// <summary>
        /// 予約領域(EDF+C / EDF+D)の取得
        /// </summary>
        public string GetmsReserved()
        {
            return msReserved;
        }
    }
}
