/*
 * Holds metadata for one form item: ID, names, cell and condition locations, a required flag, a
 * length and a data type.
 */
namespace Model
{
    public class ItemMaster
    {
        public string ItemID { get; set; }
        public string ItemName { get; set; }
        public string ItemNameDisplay { get; set; }
        public string CelLocation { get; set; }
        public bool IsMust { get; set; }
        public string ConditionLocation { get; set; }
        public int Length { get; set; }
        public string DataType { get; set; }

        /// <summary>
        ///  帳票名の表示用のデータを、「改行（\n）」を「空文字（""）」に置換したものを返却
        /// </summary>
        /// <returns>置換後データ</returns>
        public string ItemNameDisplaySimpleLine()
        {
           // Removes only line feeds, so a \r left from CRLF text stays. A null ItemNameDisplay
           // throws.
           return this.ItemNameDisplay.Replace("\n", "");
        }
    }
}
