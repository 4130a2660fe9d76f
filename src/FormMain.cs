/*
 * Lets the user pick an EDF file by dialog, drag-and-drop or typing into the path box, and on
 * Start reads it with CEdfFile, checks it and fills a two-column result table. The path box is the
 * only state carried from selection to Start. Every selection route and Start itself pass through
 * isEdfFile, which also blanks the result fields. Start then enlarges the window to reveal the
 * table. Depending on the read result and EdfCheck's verdict, it fills the table through
 * PanelTextSuccessData or puts dashes in it through PanelTextNoData.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.IO;

namespace CheckEDF
{
    public partial class FormMain : Form
    {
        /// <summary>
        /// Texts for the warning dialogs and for the status cells of the result table;
        /// MESSAGE_ERROR is the dash written into fields that cannot be filled.
        /// </summary>
        const string MESSAGE_SG_ERROR = "このEDFファイルは指定されているEDFファイルとフォーマットが違います。";
        const string MESSAGE_FORMAT_ERROR = "このEDFファイルはフォーマット異常です。";
        const string MESSAGE_NOFILE_START = "EDFファイルを選択した後に開始ボタンを押してください。";
        const string MESSAGE_NOFILE_INPUT = "入力したファイルは存在していません。";
        const string MESSAGE_NO_EDF_FILE = "入力したファイルはEDFファイルではありません。";
        const string MESSAGE_WARNING = "警告";
        const string MESSAGE_NORMAL = "正常";
        const string MESSAGE_FAULT = "異常";
        const string MESSAGE_ERROR = "-";

        /// <summary>
        /// Compared with the result of EdfCheck.EdfDataCheck: 0 is normal and WARNINGFLG takes the
        /// warning branch, while ERRORFLG or any other value falls to the fault branch.
        /// </summary>
        const short WARNINGFLG = 1;
        const short ERRORFLG = 2;
        /// <summary>
        /// The initial height leaves room only for the path row and the buttons; the start height
        /// also fits the result table.
        /// </summary>
        const int FORMMAIN_HEIGHT_INIT = 150;
        const int FORMMAIN_HEIGHT_START = 375;
        const int FORMMAIN_WIDTH = 476;

        /// <summary>
        /// Divisor applied to CEdfFile.GetnZero() before the result is treated as seconds by
        /// GetZeroTimeSpan; for example a value of 10 gives 2.5 seconds.
        /// </summary>
        const double ZEROTIME_DIVISION = 4;

        public FormMain()
        {
            InitializeComponent();
            // ドロップイベントを追加する
            this.DragDrop += new DragEventHandler(FormMain_DragDrop);
            // AllowDrop is already set by InitializeComponent, so attaching these handlers is all
            // that drag-and-drop needs.
            this.DragEnter += new DragEventHandler(FormMain_DragEnter);
            // The table stays hidden and the minimum height stays small until btnStart_Click
            // processes a file for the first time.
            tlpEdfInfo.Visible = false;
            this.Height = FORMMAIN_HEIGHT_INIT;
            this.MinimumSize = new Size(FORMMAIN_WIDTH, FORMMAIN_HEIGHT_INIT);

        }

        /// <summary>
        /// EDFファイルドラッグ処理
        /// </summary>
        /// <param name="sender">イベント発生元</param>
        /// <param name="e">イベントのデータ</param>
        private void FormMain_DragEnter(object sender, DragEventArgs e)
        {
            // Only file drops get a drop effect; anything else, such as dragged text, is refused
            // and never reaches FormMain_DragDrop.
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
            {
                e.Effect = DragDropEffects.All;
            }
            else
            {
                e.Effect = DragDropEffects.None;
            }
        }


        /// <summary>
        /// ドロップ処理
        /// </summary>
        /// <param name="sender">イベント発生元</param>
        /// <param name="e">イベントのデータ</param>
        private void FormMain_DragDrop(object sender, DragEventArgs e)
        {
            string[] fileNames;

            //ファイル名(パス付き)の取得
            fileNames = ((string[])e.Data.GetData(DataFormats.FileDrop, false));

            //ファイル数が0なら処理しない
            if (fileNames.Length == 0)
            {
                return;
            }

            // Only the first dropped file is used. When it lacks the .EDF extension, the path box
            // keeps its old text, although isEdfFile has already blanked the result fields.
            if (isEdfFile(fileNames[0]))
            {
                txtFilePath.Text = fileNames[0];
            }


        }

        /// <summary>
        /// EDFファイルの判定
        /// </summary>
        /// <param name="filePath">取得したドロップファイル</param>
        /// <returns>"EDF"であるか否か</returns>
        private bool isEdfFile(string filePath)
        {

            //入力フィールドのテキスト削除
            PanelTextClear();

            //小文字、大文字両対応のため"EDF"に変更
            string edf = ".EDF";
            // The suffix is compared after upper-casing the path, so data.edf, data.Edf and
            // data.EDF all match; the length check keeps Substring from getting a negative start
            // for paths shorter than four characters.
            int edfLength = edf.Length;

            //取得したファイル末尾の文字数が"EDF"と同じだった際、文字列一致判定
            if (filePath.Length >= edfLength && edf == filePath.ToUpper().Substring(filePath.Length - edfLength, edfLength))
            {
                //一致している場合
                return true;
            }
            else
            {
                //一致していない場合
                return false;
            }
        }

        /// <summary>
        /// 選択ボタン処理
        /// </summary>
        /// <param name="sender">イベント発生元</param>
        /// <param name="e">イベントのデータ</param>
        private void btnSelect_Click(object sender, EventArgs e)
        {
            // ファイルフィルタ設定
            ofdTaregtEdfFilePath.Filter = "EDFファイル|*.EDF";

            // ダイアログ表示
            if (ofdTaregtEdfFilePath.ShowDialog() == DialogResult.OK)
            {
                //ファイルが正しいか判別
                //拡張子が正しいか
                if (isEdfFile(ofdTaregtEdfFilePath.FileName))
                {

                    // The chosen file replaces the path box text only when isEdfFile accepts its
                    // extension; cancelling the dialog leaves the box unchanged.
                    txtFilePath.Text = ofdTaregtEdfFilePath.FileName;



                }
            }
        }

        /// <summary>
        /// 開始ボタン処理
        /// </summary>
        /// <param name="sender">イベント発生元</param>
        /// <param name="e">イベントのデータ</param>
        private void btnStart_Click(object sender, EventArgs e)
        {

            // These receive the start time and the duration through the ref getters of CEdfFile.
            // The file name cell is written only after the isEdfFile call below, because that call
            // blanks every result field.
            DateTime dtStartTime =new DateTime();
            TimeSpan tsEndTime = new TimeSpan();

            //ファイルパスに何かが入っているか
            if (txtFilePath.Text.Length != 0)
            {
                //ファイルが存在しているか
                if (File.Exists(txtFilePath.Text))
                {
                    //ファイルパスの拡張子をチェック
                    if (isEdfFile(txtFilePath.Text))
                    {
                        //ファイルパスからファイル名を抽出
                        txtFileName.Text = Path.GetFileName(txtFilePath.Text);

                        // 読み込み
                        bool isSuccess = false;
                        short edfDataCheckRetuen = 0;
                        dtStartTime = new DateTime();
                        tsEndTime = new TimeSpan();
                        long headerWaveSum = 0;
                        long dataWaveSum = 0;

                        //EDFファイル読み込み
                        CEdfFile edfFile = new CEdfFile();
                        // The later steps can only clear isSuccess and still run after a failed
                        // read. So a failed read, a failed start or end time lookup, or a wave
                        // count mismatch all lead to the fault display.
                        isSuccess = edfFile.EdfFileRead(txtFilePath.Text);

                        //取得日時および継続時間取得
                        if(!edfFile.GetStartTime(ref dtStartTime) || !edfFile.GetEndTime(ref tsEndTime))
                        {
                            isSuccess = false;
                        }

                        //ヘッダに記載している波形数とデータの波形数が合っているか判定
                        headerWaveSum = edfFile.GetHeaderWaveSize();
                        dataWaveSum = edfFile.GetDatarWaveSize();
                        // For example, a header total of 1000 against 998 counted in the data
                        // marks the file as failed even though the read itself succeeded.
                        if (headerWaveSum != dataWaveSum)
                        {
                            isSuccess = false;
                        }

                        //一定より比率が小さかったら、比率を大きくする
                        if (this.Height < FORMMAIN_HEIGHT_START)
                        {
                            // The window only ever grows here, so a height the user enlarged is
                            // kept; the raised minimum size then stops it from shrinking back over
                            // the table.
                            this.Height = FORMMAIN_HEIGHT_START;
                        }

                        //読み込んだファイル情報表示
                        tlpEdfInfo.Visible = true;
                        this.MinimumSize = new Size(FORMMAIN_WIDTH, FORMMAIN_HEIGHT_START);

                        // 読み込み成功
                        if (isSuccess)
                        {
                            //成功した場合
                            txtEdfFormat.Text = MESSAGE_NORMAL;

                            //EDFファイルのフォーマットチェック
                            EdfCheck edfCheck = new EdfCheck();
                            // The format check runs only after a successful read, and its return
                            // code picks which display branch runs.
                            edfDataCheckRetuen = edfCheck.EdfDataCheck(edfFile);
                            switch (edfDataCheckRetuen)
                            {
                                case 0:
                                    //すべて正常な場合
                                    PanelTextSuccessData(tsEndTime, dtStartTime, edfFile);
                                    break;
                                case WARNINGFLG:
                                    //EDFファイルだがディファレンシャルフォーマットの場合
                                    PanelTextSuccessData(tsEndTime, dtStartTime, edfFile);
                                    // The warning case shows the normal timing fields but replaces
                                    // the missing-data time with a dash before showing the
                                    // format-mismatch dialog.
                                    txtZeroTime.Text = MESSAGE_ERROR;

                                    MessageBox.Show(this, MESSAGE_SG_ERROR, MESSAGE_WARNING, MessageBoxButtons.OK);

                                    break;
                                // ERRORFLG and any unexpected code land here, so they are
                                // displayed the same way as a failed read.
                                default:
                                    //フォーマットエラーだった時
                                    PanelTextNoData(edfFile);

                                    //読み込み失敗
                                    txtEdfFormat.Text = MESSAGE_FAULT;
                                    MessageBox.Show(this, MESSAGE_FORMAT_ERROR, MESSAGE_WARNING, MessageBoxButtons.OK);

                                    break;
                            }

                        }
                        else
                        {
                            // The device name can still appear here when record information was
                            // read, while all timing fields become dashes.
                            PanelTextNoData(edfFile);

                            //読み込み失敗
                            txtEdfFormat.Text = MESSAGE_FAULT;
                            MessageBox.Show(this, MESSAGE_FORMAT_ERROR, MESSAGE_WARNING, MessageBoxButtons.OK);
                        }
                    }
                    else
                    {
                        //EDFファイルではなかった場合

                        MessageBox.Show(this, MESSAGE_NO_EDF_FILE, MESSAGE_WARNING, MessageBoxButtons.OK);
                    }
                }
                else
                {
                    //ファイルが存在しなかった時

                    MessageBox.Show(this, MESSAGE_NOFILE_INPUT, MESSAGE_WARNING, MessageBoxButtons.OK);
                }
            }
            else
            {
                //入力フィールドに何もはいっていなかった場合

                MessageBox.Show(this, MESSAGE_NOFILE_START, MESSAGE_WARNING, MessageBoxButtons.OK);
            }
        }

        /// <summary>
        /// 秒数からTimeSpan型に変換
        /// </summary>
        /// <returns>変換した値を返す</returns>
        public TimeSpan GetZeroTimeSpan(double zeroTime)
        {

            // Splits a value in seconds into days, hours, minutes and whole seconds by division
            // and remainder; for 90061.5 this gives 1 day, 1 hour, 1 minute and 1 second.
            TimeSpan ts = new TimeSpan();

            int day = (int)(zeroTime / (24 * 60 * 60));
            int hour = (int)(zeroTime % (24 * 60 * 60) / (60 * 60));
            int min = (int)(zeroTime % (60 * 60) / 60);
            int sec = (int)(zeroTime % 60);
            // Milliseconds are what remains after subtracting the whole units, scaled and
            // truncated, so the 0.5 left over from 90061.5 becomes 500.
            int mSec = (int)((zeroTime - day * 24 * 60 * 60 - hour * 60 * 60 - min * 60 - sec) * 1000);
            try 
            {
                // If the TimeSpan constructor throws, for instance on a day count beyond what
                // TimeSpan can hold, a zero span is returned instead of an error.
                ts = new TimeSpan(day, hour, min, sec, mSec);
            }
            catch
            {
                ts = new TimeSpan(0, 0, 0, 0, 0);
            }

            return ts;
        }

        /// <summary>
        ///テキストの初期化
        /// </summary>
        private void PanelTextClear()
        {
            // Only the value column is blanked; the title cells keep their captions.
            txtFileName.Text = "";
            txtEdfFormat.Text = "";
            txtDeviceName.Text = "";
            txtStartTime.Text = "";
            txtTotalTime.Text = "";
            txtZeroTime.Text = "";
        }

        /// <summary>
        ///EDFファイルでなかった時のテキスト表示
        /// </summary>
        private void PanelTextNoData(CEdfFile EdfFile)
        {
            //EDFファイルレコード情報が渡せているかの確認
            if (EdfFile.GetmsRecordInformation() != null)
            {
                //デバイス名の変換表示
                ConvertDispDeviceName(EdfFile);
            }
            else
            {
                //エラー
                txtDeviceName.Text = MESSAGE_ERROR;
            }

            //テキスト表示
            txtTotalTime.Text = MESSAGE_ERROR;
            // The timing fields always become dashes here, whichever device name branch ran above.
            txtStartTime.Text = MESSAGE_ERROR;
            txtZeroTime.Text = MESSAGE_ERROR;
        }
        /// <summary>
        ///EDFファイルだった時のテキスト表示
        /// </summary>
        /// <param name="EndTime">継続時間</param>
        /// <param name="StartTime">取得開始時間</param>
        /// <param name="EdfFile">EDFファイルのデータを示したCEdfファイルのオブジェクト</param>
        private void PanelTextSuccessData(TimeSpan EndTime, DateTime StartTime, CEdfFile EdfFile)
        {
            double zeroTime = 0;


            //日時のフォーマット書式を指定
            String formatClockDay = @"d""日 ""h""時間 ""m""分 ""s""秒""";
            // The Msec variants add ff, the hundredths of a second, so a span of 2.5 seconds is
            // shown as 2.50 followed by the seconds unit.
            String formatClockDayMsec = @"d""日 ""h""時間 ""m""分 ""s"".""ff""秒""";
            String formatClockHour = @"h""時間 ""m""分 ""s""秒""";
            String formatClockHourMsec = @"h""時間 ""m""分 ""s"".""ff""秒""";
            String formatClockMin = @"m""分 ""s""秒""";
            String formatClockMinMsec = @"m""分 ""s"".""ff""秒""";
            String formatClockSec = @"s""秒""";
            String formatClockSecMsec = @"s"".""ff""秒""";
            // The duration is shown in the format of its largest non-zero unit; for example 1 hour
            // 5 minutes 3 seconds uses the hour format, and fractions of a second are never shown.
            // The measured period is printed as the start, then the start plus the duration.
            String formatClock = "yyyy/MM/dd HH:mm:ss";

            //データ欠損時間の計算
            //対象波形を四分位する
            zeroTime = EdfFile.GetnZero() / ZEROTIME_DIVISION;


            //取得時間を分数レベルで調整してテキスト表示
            //取得データ時間
            //日・時・分で分けて表示
            if (EndTime.Days >= 1)
            {
                //日単位表示
                txtTotalTime.Text = EndTime.ToString(formatClockDay);
            }
            else if (EndTime.Hours >= 1)
            {
                //時間単位表示
                txtTotalTime.Text = EndTime.ToString(formatClockHour);
            }
            else if (EndTime.Minutes >= 1)
            {
                //分単位表示
                txtTotalTime.Text = EndTime.ToString(formatClockMin);
            }
            else
            {
                //秒単位表示
                txtTotalTime.Text = EndTime.ToString(formatClockSec);
            }

            //デバイス名変換
            ConvertDispDeviceName(EdfFile);

            //取得時間
            txtStartTime.Text = StartTime.ToString(formatClock) + " ～ "+ StartTime.Add(EndTime).ToString(formatClock);

            //データ欠損時間
            //日・時・分で分けて表示
            TimeSpan ts = GetZeroTimeSpan(zeroTime);
            // The missing-data time uses the same largest-unit choice and switches to a hundredths
            // format only when the span has at least 1 ms. A span of 1 to 9 ms therefore still
            // shows 00 hundredths.
            if (ts.Days >= 1)
            {
                //日単位表示
                if  ( ts.Milliseconds >= 1 )
                {
                    //秒以下を使用
                    txtZeroTime.Text = ts.ToString(formatClockDayMsec);
                }
                else
                {
                    txtZeroTime.Text = ts.ToString(formatClockDay);
                }
            }
            else if (ts.Hours >= 1)
            {
                //時間単位表示
                if (ts.Milliseconds >= 1)
                {
                    //秒以下を使用
                    txtZeroTime.Text = ts.ToString(formatClockHourMsec);
                }
                else
                {
                    txtZeroTime.Text = ts.ToString(formatClockHour);
                }
            }
            else if (ts.Minutes >= 1)
            {
                //分単位表示
                if (ts.Milliseconds >= 1)
                {
                    //秒以下を使用
                    txtZeroTime.Text = ts.ToString(formatClockMinMsec);
                }
                else
                {
                    txtZeroTime.Text = ts.ToString(formatClockMin);
                }
            }
            else
            {
                //秒単位表示
                if (ts.Milliseconds >= 1)
                {
                    //秒以下を使用
                    txtZeroTime.Text = ts.ToString(formatClockSecMsec);
                }
                else
                {
                    txtZeroTime.Text = ts.ToString(formatClockSec);
                }
            }
        }
        /// <summary>
        ///デバイス名をYY-MM-DDに変換して表示
        /// </summary>
        /// <param name="EdfFile">EDFファイルのデータを示したCEdfファイルのオブジェクト</param>
        private void ConvertDispDeviceName(CEdfFile EdfFile)
        {
            // When RecordInfomationCheck returns 1, the record information is shown as it is; any
            // other result gets hyphens inserted.
            EdfCheck edfCheck = new EdfCheck();

            //EDF規格のSoftware AQS/RV,ClearSenseの場合
            if (edfCheck.RecordInfomationCheck(EdfFile.GetmsRecordInformation()) == 1) 
            {
                //変換なしで表示
                txtDeviceName.Text = EdfFile.GetmsRecordInformation();
            }
            else
            {
                string devName = ""; 

                //表示変換をし液計
                devName = EdfFile.GetmsRecordInformation().Insert(3, "-");
                // The second insert counts the hyphen already added, so ABCDEFGH becomes ABC-DEFGH
                // and then ABC-DE-FGH. Insert throws ArgumentOutOfRangeException if the text has
                // fewer than five characters.
                devName = devName.Insert(6, "-");
                txtDeviceName.Text = devName;

            }
        }
    }
}
