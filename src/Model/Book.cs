using System.Collections.Generic;
using Model;

namespace Model
{
/// <summary>
/// 資料集一式の情報の基本クラス
/// </summary>
    public class Book
    {
        /// <summary>
        /// 帳票のID
        /// </summary>
        public int? Format_Type { get; set; }

        /// <summary>
        /// 帳票の名称
        /// </summary>
        public string Format_Type_Display { get; set; }

        /// <summary>
        /// 団体内統一資料名
        /// </summary>
        public string Book_Title { get; set; }

        /// <summary>
        /// バージョン
        /// </summary>
        public string Version { get; set; }

        /// <summary>
        /// データ種別
        /// </summary>
        public string Object { get; set; }

        /// <summary>
        /// 年度
        /// </summary>
        public string Year { get; set; }
       
        /// <summary>
        /// 資料の一覧
        /// </summary>
        public List<ISheetFormat> sheets;

        /// <summary>
        /// 帳票のIDを指定して生成する
        /// </summary>
        /// <param name="id">帳票のID</param>
        public Book(int id)
        { 
            // Only Format_Type is set here. The sheets list is never created in this class, so it
            // and every string property stay null until a caller assigns them. Format_Type is
            // nullable but starts non-null after this constructor.
            Format_Type = id;
        }
    }
}
