/*
 * Classifies an already read CEdfFile by its version and reserved fields, and decides whether a
 * recording-information string is shown as it is or handled as a device serial. Results are
 * returned as small short codes.
 */
namespace CheckEDF
{
    /// <summary>
    /// EDFファイルのフォーマットおよびデバイス名のチェック
    /// </summary>
    public class EdfCheck
    {
        const short WARNINGFLG = 1;
        const short ERRORFLG = 2;

        /// <summary>
        /// EDFファイルのフォーマットチェック
        /// </summary>
        /// <param name="edfFile">読み込んだEDFファイル</param>
        /// <returns>0:EDF、EDF+C 1:EDF+D 2:別フォーマット</returns>
        public short EdfDataCheck(CEdfFile edfFile)
        {
            //バージョンが"0"でない場合(BDFなど)
            if (edfFile.GetmsVersion() != "0")
            {
                // Only the trimmed version "0" passes; any other text gives 2.
                return ERRORFLG;
            }

            //EDF+(不連続)の場合
            if (edfFile.GetmsReserved().StartsWith("EDF+D"))
            {
                // Reserved text beginning with EDF+D gives 1, while EDF+C or an empty field falls
                // through to 0.
                return WARNINGFLG;
            }

            return 0;
        }

        /// <summary>
        /// 記録情報がデバイスのシリアルか否かのチェック
        /// </summary>
        /// <param name="recordInformation">記録情報</param>
        /// <returns>1:変換なしで表示する 0:デバイスのシリアル</returns>
        public short RecordInfomationCheck(string recordInformation)
        {
            //EDF+規格の記録ソフトが書いた形式、または短い文字列
            if (recordInformation.StartsWith("Startdate") || recordInformation.Length < 6)
            {
                // For example, "AB12" has fewer than 6 characters and gives 1, while "ABC12345"
                // gives 0.
                return 1;
            }

            return 0;
        }
    }
}
