// 代替品（stub）：Microsoft.VisualBasic.FileIO の TextFieldParser と FieldType のうち、
// CSVManager が呼ぶメンバーだけを持つ。Debian の mono に Microsoft.VisualBasic.dll が無いための置き換えで、
// CSV の解析そのものは CsvHelper に任せる。
using System;
using System.Globalization;
using System.IO;
using System.Text;
using CsvHelper;
using CsvHelper.Configuration;

namespace Microsoft.VisualBasic.FileIO
{
    /// <summary>
    /// フィールドの区切り方
    /// </summary>
    public enum FieldType
    {
        Delimited,
    }

    /// <summary>
    /// CSVファイルを1行ずつフィールドに分けて読み込む
    /// </summary>
    public class TextFieldParser : IDisposable
    {
        private readonly StreamReader reader;
        private CsvParser parser;
        private string[] nextFields;
        private bool isEnd;

        /// <summary>
        /// ファイルを開く（BOMがあればそれに従い、なければ指定の文字コードで読む）
        /// </summary>
        public TextFieldParser(string path, Encoding defaultEncoding)
        {
            reader = new StreamReader(path, defaultEncoding, true);
        }

        /// <summary>
        /// Ignored here; the library also supports fixed-width fields.
        /// </summary>
        public FieldType TextFieldType { get; set; } = FieldType.Delimited;

        public bool HasFieldsEnclosedInQuotes { get; set; } = true;

        public bool TrimWhiteSpace { get; set; } = true;

        private string[] delimiters = { "," };

        public void SetDelimiters(params string[] delimiters)
        {
            // Only the first delimiter is used, and only if set before the first read; the library
            // class splits on every delimiter given.
            this.delimiters = delimiters;
        }

        /// <summary>
        /// 読み込むデータが残っていなければtrue
        /// </summary>
        public bool EndOfData
        {
            get
            {
                ReadAhead();
                return nextFields == null;
            }
        }

        /// <summary>
        /// 次の1行をフィールドに分けて返す（データが無ければnull）
        /// </summary>
        public string[] ReadFields()
        {
            ReadAhead();
            var fields = nextFields;
            nextFields = null;
            return fields;
        }

        private void ReadAhead()
        {
            if (nextFields != null || isEnd)
                return;

            // 設定はコンストラクタの後で決まるため、最初の読込み時に解析器を作る
            if (parser == null)
            {
                // Malformed lines are accepted here, whereas the library throws
                // MalformedLineException.
                var config = new CsvConfiguration(CultureInfo.InvariantCulture)
                {
                    Delimiter = delimiters[0],
                    Mode = HasFieldsEnclosedInQuotes ? CsvMode.RFC4180 : CsvMode.NoEscape,
                    TrimOptions = TrimWhiteSpace ? TrimOptions.Trim : TrimOptions.None,
                    BadDataFound = null,
                };
                parser = new CsvParser(reader, config);
            }

            if (parser.Read())
                nextFields = parser.Record;
            else
                isEnd = true;
        }

        public void Dispose()
        {
            parser?.Dispose();
            reader.Dispose();
        }
    }
}
